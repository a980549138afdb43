/*
 * Converts a decimal quantity into a whole-units-plus-hundredths form, where 100 times ConFracc is
 * the number of fractions per unit. A ConFracc of zero passes the quantity through unchanged.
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
	public class pcantfraccion : GXProcedure
	{
		private decimal AV8cantEnt;
		private decimal AV10ConFracc;
		private decimal AV9cantSal;
		private decimal aP0_cantEnt;
		private decimal aP1_ConFracc;
		private decimal aP2_cantSal;

		public pcantfraccion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref decimal aP0_cantEnt ,
                           ref decimal aP1_ConFracc ,
                           ref decimal aP2_cantSal )
		{
			this.AV8cantEnt = aP0_cantEnt;
			this.AV10ConFracc = aP1_ConFracc;
			this.AV9cantSal = aP2_cantSal;
			initialize();
			executePrivate();
			aP0_cantEnt=this.AV8cantEnt;
			aP1_ConFracc=this.AV10ConFracc;
			aP2_cantSal=this.AV9cantSal;
		}

		void executePrivate( )
		{
			// The zero case is handled apart because the other branch divides by 100*ConFracc.
			if ( Convert.ToDecimal(0) == AV10ConFracc )
			{
				AV9cantSal = AV8cantEnt;
			}
			else
			{
				AV9cantSal = NumberUtil.Round( AV8cantEnt*100*AV10ConFracc, 0);
				// Whole units come from integer division and leftover fractions are added as
				// hundredths. For example, cantEnt 2.5 with ConFracc 0.12 rounds to 30 fractions,
				// and 30/12 gives 2 whole units. The remainder 6 adds 0.06, giving 2.06.
				AV9cantSal = (decimal)(NumberUtil.Int( AV9cantSal/(100*AV10ConFracc))+(AV9cantSal%(100*AV10ConFracc))/100);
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
