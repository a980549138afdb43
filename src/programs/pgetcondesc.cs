/*
 * Looks up a concept's description by its id. executePrivate opens cursor P003C2 on Concept
 * filtered by ConId, takes the first row only, and copies ConDesc into the ref argument. When no
 * row matches, the loop body never runs and the caller gets back the string it passed in.
 * pgetcondesc__default defines the query and fills the two one-element buffers that initialize
 * hands to the DataStoreProvider.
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
	public class pgetcondesc : GXProcedure
	{
		public pgetcondesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_ConId ,
							 ref string aP1_ConDesc )
		{
			this.AV8ConId = aP0_ConId;
			this.AV9ConDesc = aP1_ConDesc;
			initialize();
			executePrivate();
			aP1_ConDesc=this.AV9ConDesc;
		}

		void executePrivate( )
		{
			/* Using cursor P003C2 */
			pr_default.execute(0, new Object[] {AV8ConId});
			// Status 101 is the end-of-rows value this loop stops on, and the break inside it
			// makes the loop read one row at most.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28ConId = P003C2_A28ConId[0];
				A289ConDesc = P003C2_A289ConDesc[0];
				AV9ConDesc = A289ConDesc;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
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
			P003C2_A28ConId = new short[1] ;
			// The buffer order here is the buf index that getResults writes to: ConId at 0 and
			// ConDesc at 1.
			P003C2_A289ConDesc = new string[] {""} ;
			A289ConDesc = "";
			pr_default = new DataStoreProvider(context, new pgetcondesc__default(),
				new Object[][] {
					new Object[] {
					P003C2_A28ConId, P003C2_A289ConDesc
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8ConId ;
		private short A28ConId ;
		private string AV9ConDesc ;
		private string scmdbuf ;
		private string A289ConDesc ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003C2_A28ConId ;
		private string[] P003C2_A289ConDesc ;
	}

	public class pgetcondesc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003C2;
				prmP003C2 = new Object[] {
				new ParDef("@AV8ConId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P003C2", "SELECT [ConId], [ConDesc] FROM [Concept] WITH (NOLOCK) WHERE [ConId] = @AV8ConId ORDER BY [ConId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003C2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// ConId goes to buf[0] and ConDesc to buf[1]; if these disagree with the array
					// types in initialize, the cast fails.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

	}

}
