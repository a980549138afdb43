/*
 * Looks up one Parametr row by group and code and returns its ParValor, cut to a whole number,
 * through the fourth ref argument. execute copies the ref arguments into fields, runs initialize
 * to build the cursor and its buffers, then executePrivate, and finally copies the fields back
 * out. The helper class at the end holds the SELECT and maps its three columns into those buffers.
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
	// The numeric parameter (N4.0) of a group and code; aP2_ParDefault (0 at every call) when there is none.
	public class pparln40 : GXProcedure
	{
		public pparln40( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_ParGrupo ,
							 ref string aP1_ParCodigo ,
							 ref short aP2_ParDefault ,
							 ref short aP3_ParValor )
		{
			this.AV8ParGrupo = aP0_ParGrupo;
			this.AV9ParCodigo = aP1_ParCodigo;
			this.AV10ParDefault = aP2_ParDefault;
			this.AV11ParValor = aP3_ParValor;
			// initialize has to come first, because executePrivate uses pr_default and only
			// initialize creates it.
			initialize();
			executePrivate();
			aP0_ParGrupo=this.AV8ParGrupo;
			aP1_ParCodigo=this.AV9ParCodigo;
			aP2_ParDefault=this.AV10ParDefault;
			aP3_ParValor=this.AV11ParValor;
		}

		void executePrivate( )
		{
			// Set before the query, so when no row matches, the loop never runs and the default is
			// what comes back.
			AV11ParValor = AV10ParDefault;
			/* Using cursor P003D2 */
			pr_default.execute(0, new Object[] {AV8ParGrupo, AV9ParCodigo});
			// Status 101 means no row; the break leaves after the first match, so at most one row
			// is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1501ParGrupo = P003D2_A1501ParGrupo[0];
				A1502ParCodigo = P003D2_A1502ParCodigo[0];
				A1503ParValor = P003D2_A1503ParValor[0];
				// The decimal value is cut to its whole part before the cast; for example, 15.80
				// gives 15.
				AV11ParValor = (short)(NumberUtil.Int( A1503ParValor));
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// The constructor sets IsMain to false, so this call leaves the context's connections
			// open for the caller.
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
			P003D2_A1501ParGrupo = new string[] {""} ;
			P003D2_A1502ParCodigo = new string[] {""} ;
			P003D2_A1503ParValor = new decimal[1] ;
			A1501ParGrupo = "";
			A1502ParCodigo = "";
			// The buffer arrays are passed in column order, so getResults filling buf[0] to buf[2]
			// fills the P003D2_ arrays that executePrivate reads.
			pr_default = new DataStoreProvider(context, new pparln40__default(),
				new Object[][] {
					new Object[] {
					P003D2_A1501ParGrupo, P003D2_A1502ParCodigo, P003D2_A1503ParValor
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10ParDefault ;
		private short AV11ParValor ;
		private decimal A1503ParValor ;
		private string AV8ParGrupo ;
		private string AV9ParCodigo ;
		private string scmdbuf ;
		private string A1501ParGrupo ;
		private string A1502ParCodigo ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P003D2_A1501ParGrupo ;
		private string[] P003D2_A1502ParCodigo ;
		private decimal[] P003D2_A1503ParValor ;
	}

	public class pparln40__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once, on the first getCursors call, and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003D2;
				prmP003D2 = new Object[] {
				new ParDef("@AV8ParGrupo",GXType.NChar,20,0) ,
				new ParDef("@AV9ParCodigo",GXType.NChar,20,0)
				};
				// Both keys are bound as 20-character NChar values, in the order executePrivate
				// passes them: group, then code.
				def= new CursorDef[] {
					new CursorDef("P003D2", "SELECT [ParGrupo], [ParCodigo], [ParValor] FROM [Parametr] WITH (NOLOCK) WHERE [ParGrupo] = @AV8ParGrupo and [ParCodigo] = @AV9ParCodigo ORDER BY [ParGrupo], [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003D2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order, the two keys as 20-character strings and
					// ParValor as a decimal.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					return;
			}
		}

	}

}
