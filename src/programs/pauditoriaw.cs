/*
 * Inserts one audit row per call. execute copies the type and description into fields, initialize
 * builds the provider over the helper's single insert cursor, and executePrivate fills the row and
 * runs that cursor. The row's time comes from the clock and its employee id from the global state.
 * A cursor status of 1 sets context.Gx_err to 1 with a "no update" message; any other status
 * clears the error. cleanup then commits and, only when running as main, closes connections.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	// Writes an audit row: now, the signed-in employee, the type of action and its description.
	public class pauditoriaw : GXProcedure
	{
		public pauditoriaw( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref short aP0_AudTipo ,
							 ref string aP1_AudDescripcion )
		{
			this.AV8AudTipo = aP0_AudTipo;
			this.AV9AudDescripcion = aP1_AudDescripcion;
			initialize();
			executePrivate();
			aP0_AudTipo=this.AV8AudTipo;
			aP1_AudDescripcion=this.AV9AudDescripcion;
		}

		void executePrivate( )
		{
			// The employee id for the row comes from this global structure, so it reflects whoever
			// the current context holds.
			new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
			/*
			   INSERT RECORD ON TABLE Auditori

			*/
			A1510AudFecHora = DateTime.Now;
			A81FunId = AV10SdtGlobal.gxTpr_Funid;
			A1511AudTipo = AV8AudTipo;
			A1512AudDescripcion = AV9AudDescripcion;
			/* Using cursor P003E2 */
			pr_default.execute(0, new Object[] {A1510AudFecHora, A81FunId, A1511AudTipo, A1512AudDescripcion});
			pr_default.close(0);
			// Marks the Auditori table as changed in the smart cache, so cached reads of that
			// table are not served stale after the insert.
			dsDefault.SmartCacheProvider.SetUpdated("Auditori");
			// A status of 1 from cursor 0 means the insert did not take effect.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs here, after the status check, so the inserted row is only made
			// permanent at cleanup.
			context.CommitDataStores( "pauditoriaw",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10SdtGlobal = new SdtsdtGlobal(context);
			A1510AudFecHora = (DateTime)(DateTime.MinValue);
			A1512AudDescripcion = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pauditoriaw__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8AudTipo ;
		private short A1511AudTipo ;
		private int A81FunId ;
		private string AV9AudDescripcion ;
		private string A1512AudDescripcion ;
		private string Gx_emsg ;
		private DateTime A1510AudFecHora ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtsdtGlobal AV10SdtGlobal ;
	}

	public class pauditoriaw__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The cursor definitions are built once into a static array that all instances share.
			if ( def == null )
			{
				Object[] prmP003E2;
				prmP003E2 = new Object[] {
				new ParDef("@AudFecHora",GXType.DateTime,8,5) ,
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@AudTipo",GXType.Int16,4,0) ,
				new ParDef("@AudDescripcion",GXType.NVarChar,400,0)
				};
				def= new CursorDef[] {
					new CursorDef("P003E2", "INSERT INTO [Auditori]([AudFecHora], [FunId], [AudTipo], [AudDescripcion]) VALUES(@AudFecHora, @FunId, @AudTipo, @AudDescripcion)", false, GxErrorMask.GX_NOMASK, false, this,prmP003E2,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
