/*
 * Reports whether a Cronogra row exists for given CroFecha, CroFunId, CroNroJorn and CroGHId
 * values. It runs one COUNT query and turns the count into a one-letter flag. execute stores the
 * four keys in fields, and initialize builds a data-store provider bound to a one-element result
 * buffer. executePrivate then runs cursor 0 with those keys, reads the count from the buffer, sets
 * the flag and cleans up. existecronograma__default supplies the SQL text, the parameter types and
 * the mapping from the result column into the buffer. executeUdp and executeSubmit wrap the same
 * path.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO.Procedure;
using System;
using System.Web;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public class existecronograma : GXProcedure
	{
		private short A1104CroNroJorn ;
		private short AV8cont ;
		private short cV8cont ;
		private int A379CroFunId ;
		private string A383CroGHId ;
		private string AV9existe ;
		private string scmdbuf ;
		private DateTime A378CroFecha ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003A2_AV8cont ;
		private string aP4_existe ;

		public existecronograma()
		{
			// A standalone instance creates its own context and loads the data stores. IsMain true
			// makes cleanup close the connections afterwards.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GenteagCarmine");
		}

		public existecronograma( IGxContext context )
		{
			// Reuses the caller's context. IsMain false leaves closing the connections to the
			// caller.
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( DateTime aP0_CroFecha ,
                           int aP1_CroFunId ,
                           short aP2_CroNroJorn ,
                           string aP3_CroGHId ,
                           out string aP4_existe )
		{
			this.A378CroFecha = aP0_CroFecha;
			this.A379CroFunId = aP1_CroFunId;
			this.A1104CroNroJorn = aP2_CroNroJorn;
			this.A383CroGHId = aP3_CroGHId;
			this.AV9existe = "" ;
			initialize();
			executePrivate();
			aP4_existe=this.AV9existe;
		}

		public string executeUdp( DateTime aP0_CroFecha ,
                                int aP1_CroFunId ,
                                short aP2_CroNroJorn ,
                                string aP3_CroGHId )
		{
			// The out argument is written into the aP4_existe field, and the return value reads
			// AV9existe, which holds the same flag.
			execute(aP0_CroFecha, aP1_CroFunId, aP2_CroNroJorn, aP3_CroGHId, out aP4_existe);
			return AV9existe ;
		}

		public void executeSubmit( DateTime aP0_CroFecha ,
                                 int aP1_CroFunId ,
                                 short aP2_CroNroJorn ,
                                 string aP3_CroGHId ,
                                 out string aP4_existe )
		{
			existecronograma objexistecronograma;
			objexistecronograma = new existecronograma();
			objexistecronograma.A378CroFecha = aP0_CroFecha;
			objexistecronograma.A379CroFunId = aP1_CroFunId;
			objexistecronograma.A1104CroNroJorn = aP2_CroNroJorn;
			objexistecronograma.A383CroGHId = aP3_CroGHId;
			objexistecronograma.AV9existe = "" ;
			// The queued work runs on a separate instance that copies this context's submit
			// configuration.
			objexistecronograma.context.SetSubmitInitialConfig(context);
			objexistecronograma.initialize();
			// A worker thread runs executePrivateCatch, which logs any exception and rethrows it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)objexistecronograma);
			aP4_existe=this.AV9existe;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((existecronograma)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
			   GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV8cont = 0;
			/* Optimized SELECT. */
			/* Using cursor P003A2 */
			pr_default.execute(0, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
			// COUNT(*) yields exactly one row, so getResults has put the count into element 0 of
			// this buffer.
			cV8cont = P003A2_AV8cont[0];
			pr_default.close(0);
			// A count of 3 gives AV8cont 3 and the flag "S". A count of 0 gives "N".
			AV8cont = (short)(AV8cont+cV8cont);
			if ( AV8cont == 0 )
			{
				AV9existe = "N";
			}
			else
			{
				AV9existe = "S";
			}
			// cleanup is called from inside executePrivate, so each run ends with ExitApp and, for
			// a standalone instance, closed connections.
			cleanup();
		}
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			 ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9existe = "";
			scmdbuf = "";
			// The array must exist before the provider is built, because the provider is handed
			// this same array to fill with the query result.
			P003A2_AV8cont = new short[1] ;
			pr_default = new DataStoreProvider(context, new existecronograma__default(),
				new Object[][] {
					new Object[] {
					P003A2_AV8cont
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class existecronograma__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definitions are built on the first getCursors call and
			// then shared by every instance.
			if ( def == null )
			{
				Object[] prmP003A2;
				 prmP003A2 = new Object[] {
				new ParDef("@CroFecha",GXType.Date,8,0) ,
				new ParDef("@CroFunId",GXType.Int32,9,0) ,
				new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
				new ParDef("@CroGHId",GXType.Char,10,0)
				};
				// The parameter order in prmP003A2 matches the order of values passed to
				// pr_default.execute. WITH (NOLOCK) lets the count include uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("P003A2", "SELECT COUNT(*) FROM [Cronogra] WITH (NOLOCK) WHERE [CroFecha] = @CroFecha and [CroFunId] = @CroFunId and [CroNroJorn] = @CroNroJorn and [CroGHId] = @CroGHId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}
	}

}
