/*
 * Returns the sdtGlobal held in the web session. execute creates an empty SdtsdtGlobal, initialize
 * fetches the session, and executePrivate fills the object from the session's XML and then runs
 * cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs
{
	// The signed-in employee's sdtGlobal, kept as XML in the web session under "SdtGlobal".
	public class get_sdtglobal : GXProcedure
	{
		public get_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtsdtGlobal aP0_SdtGlobal )
		{
			// A new instance is made on every call, so the caller gets its own object, and
			// changing it does not change the XML stored in the session.
			this.AV8SdtGlobal = new SdtsdtGlobal(context) ;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		void executePrivate( )
		{
			AV8SdtGlobal.FromXml(AV9WebSession.Get("SdtGlobal"));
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
			// The session has to be fetched here, before executePrivate reads from it.
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV9WebSession ;
		private SdtsdtGlobal AV8SdtGlobal ;
	}

}
