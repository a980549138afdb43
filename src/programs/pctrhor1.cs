/*
 * Checks a decimal hour value whose fractional digits hold minutes, and sets a flag to "S" when
 * the value is out of range and to "N" otherwise. execute copies both ref arguments into fields,
 * runs the check in executePrivate and copies both fields back out. executeUdp returns only the
 * flag, and executeSubmit queues the check on a thread-pool worker.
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
	public class pctrhor1 : GXProcedure
	{
		private decimal AV8Hora ;
		private string AV9Mal ;
		private decimal aP0_Hora ;
		private string aP1_Mal ;

		public pctrhor1()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GenteagCarmine");
		}

		public pctrhor1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref decimal aP0_Hora ,
                           ref string aP1_Mal )
		{
			this.AV8Hora = aP0_Hora;
			this.AV9Mal = aP1_Mal;
			initialize();
			executePrivate();
			aP0_Hora=this.AV8Hora;
			aP1_Mal=this.AV9Mal;
		}

		public string executeUdp( ref decimal aP0_Hora )
		{
			execute(ref aP0_Hora, ref aP1_Mal);
			return AV9Mal ;
		}

		public void executeSubmit( ref decimal aP0_Hora ,
                                 ref string aP1_Mal )
		{
			pctrhor1 objpctrhor1;
			objpctrhor1 = new pctrhor1();
			objpctrhor1.AV8Hora = aP0_Hora;
			objpctrhor1.AV9Mal = aP1_Mal;
			objpctrhor1.context.SetSubmitInitialConfig(context);
			objpctrhor1.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)objpctrhor1);
			aP0_Hora=this.AV8Hora;
			aP1_Mal=this.AV9Mal;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pctrhor1)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
			   GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Starts as "N". A zero hour keeps this value because the first condition below
			// rejects it.
			AV9Mal = "N";
			// Str formats with width 5 and 2 decimals, and Substring takes 2 characters from
			// position 4, which is the minutes part. For example, 12.75 gives "12.75" and then
			// "75", which is above 59, so the flag is "S". 9.30 gives " 9.30" and then "30", so
			// the flag stays "N". 24.00 passes and 24.01 fails the first test.
			if ( ( Convert.ToDecimal(0) != AV8Hora ) && ( ( AV8Hora > Convert.ToDecimal(24) ) || ( NumberUtil.Val( StringUtil.Substring( StringUtil.Str( AV8Hora, 5, 2), 4, 2), ".") > Convert.ToDecimal(59) ) ) )
			{
				AV9Mal = "S";
			}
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
			context.Gx_err = 0;
		}

	}

}
