/*
 * Tells whether a date is a holiday in a holiday calendar. executePrivate counts the Feriados rows
 * for the calendar id and date through cursor P002O2. It sets the out flag to 1 when the count is
 * above zero and to 0 otherwise. pesferiado__default holds the SQL and copies the single count
 * column into the buffer that initialize registers with the DataStoreProvider, which is rebuilt on
 * every execute call.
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
	public class pesferiado : GXProcedure
	{
		public pesferiado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_CalFerId ,
							 DateTime aP1_Fecha ,
							 out short aP2_EsFeriado )
		{
			this.AV8CalFerId = aP0_CalFerId;
			this.AV9Fecha = aP1_Fecha;
			this.AV10EsFeriado = 0 ;
			initialize();
			executePrivate();
			aP2_EsFeriado=this.AV10EsFeriado;
		}

		void executePrivate( )
		{
			AV10EsFeriado = 0;
			AV11cont = 0;
			/* Optimized SELECT. */
			/* Using cursor P002O2 */
			pr_default.execute(0, new Object[] {AV8CalFerId, AV9Fecha});
			// COUNT(*) yields one row even when nothing matches, so the buffer is read without
			// checking the cursor status, and no match gives 0.
			cV11cont = P002O2_AV11cont[0];
			pr_default.close(0);
			AV11cont = (short)(AV11cont+cV11cont);
			// Two or more rows for the same calendar and date still give 1.
			if ( AV11cont > 0 )
			{
				AV10EsFeriado = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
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
			scmdbuf = "";
			P002O2_AV11cont = new short[1] ;
			pr_default = new DataStoreProvider(context, new pesferiado__default(),
				new Object[][] {
					new Object[] {
					P002O2_AV11cont
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10EsFeriado ;
		private short AV11cont ;
		private short cV11cont ;
		private string AV8CalFerId ;
		private string scmdbuf ;
		private DateTime AV9Fecha ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P002O2_AV11cont ;
	}

	public class pesferiado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by every
			// instance.
			if ( def == null )
			{
				Object[] prmP002O2;
				prmP002O2 = new Object[] {
				new ParDef("@AV8CalFerId",GXType.NChar,10,0) ,
				new ParDef("@AV9Fecha",GXType.Date,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("P002O2", "SELECT COUNT(*) FROM [Feriados] WITH (NOLOCK) WHERE [CalFerId] = @AV8CalFerId and [FerFecha] = @AV9Fecha ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002O2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 goes into buf[0], which is the P002O2_AV11cont array passed in
					// initialize.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

	}

}
