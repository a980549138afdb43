/*
 * Rounds a number of hours to a multiple of a counting unit, down, up or to the nearest, and
 * returns the result through the fourth ref argument. execute copies the arguments into fields,
 * runs executePrivate and copies them back, so the first three return unchanged.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs
{
	public class predond : GXProcedure
	{
		private decimal AV8Horas;
		private decimal AV9UnidadComputo;
		private short AV10Redondeo;
		private decimal AV11HorasRedondeadas;
		private decimal AV12Minutos;
		private decimal AV13MinutosUnidad;
		private decimal AV14Cociente;

		public predond( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref decimal aP0_Horas ,
                           ref decimal aP1_UnidadComputo ,
                           ref short aP2_Redondeo ,
                           ref decimal aP3_HorasRedondeadas )
		{
			this.AV8Horas = aP0_Horas;
			this.AV9UnidadComputo = aP1_UnidadComputo;
			this.AV10Redondeo = aP2_Redondeo;
			this.AV11HorasRedondeadas = aP3_HorasRedondeadas;
			initialize();
			executePrivate();
			aP0_Horas=this.AV8Horas;
			aP1_UnidadComputo=this.AV9UnidadComputo;
			aP2_Redondeo=this.AV10Redondeo;
			aP3_HorasRedondeadas=this.AV11HorasRedondeadas;
		}

		void executePrivate( )
		{
			/* Rounds &Horas (decimal hours) to a multiple of &UnidadComputo (decimal hours) by the rule */
			/* &Redondeo: 1 down, 2 up, 3 nearest. A unit of 0 or another rule leaves the hours as they are. */
			/* The count is made in whole minutes, as the marks are, so that 3-decimal hours divide exactly. */
			AV11HorasRedondeadas = AV8Horas;
			// The unit in whole minutes: 0.25 hours gives 15; a unit of 0.005 hours (0.3 minutes)
			// rounds to 0 and so turns rounding off.
			AV13MinutosUnidad = NumberUtil.Round( AV9UnidadComputo*60, 0);
			if ( ( AV13MinutosUnidad != Convert.ToDecimal( 0 )) && ( ( AV10Redondeo == 1 ) || ( AV10Redondeo == 2 ) || ( AV10Redondeo == 3 ) ) )
			{
				AV12Minutos = NumberUtil.Round( AV8Horas*60, 0);
				// Example: 7.4 hours is 444 minutes, and with a 15-minute unit the quotient is
				// 29.6.
				AV14Cociente = (decimal)(AV12Minutos/ (decimal)(AV13MinutosUnidad));
				if ( AV10Redondeo == 1 )
				{
					// Lowers by one only where Int gives a value above the quotient, so the result
					// is never above it; 29.6 becomes 29.
					if ( AV14Cociente < NumberUtil.Int( AV14Cociente) )
					{
						AV14Cociente = (decimal)(NumberUtil.Int( AV14Cociente)-1);
					}
					else
					{
						AV14Cociente = NumberUtil.Int( AV14Cociente);
					}
				}
				else if ( AV10Redondeo == 2 )
				{
					// Raises 29.6 to 30; a whole quotient such as 30 stays as it is.
					if ( AV14Cociente > NumberUtil.Int( AV14Cociente) )
					{
						AV14Cociente = (decimal)(NumberUtil.Int( AV14Cociente)+1);
					}
					else
					{
						AV14Cociente = NumberUtil.Int( AV14Cociente);
					}
				}
				else
				{
					AV14Cociente = NumberUtil.Round( AV14Cociente, 0);
				}
				// Back to hours at three decimals: 29 × 15 / 60 = 7.25 when rounding down, and 30
				// × 15 / 60 = 7.5 when rounding up or to the nearest.
				AV11HorasRedondeadas = NumberUtil.Round( AV14Cociente*AV13MinutosUnidad/ (decimal)(60), 3);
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
