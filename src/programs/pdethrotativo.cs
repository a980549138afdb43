/*
 * Moves a day's schedule so that its first entry lands on the rounded actual entry. execute copies
 * the four schedule times and three settings into fields and runs executePrivate. It then hands
 * back only the four times through the ref arguments. executePrivate gets a unit from pcantdecimal
 * and has predond round the marked entry by that unit. It then adds the gap between the rounded
 * entry and the scheduled entry to the first shift and, when one is set, to the second.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs
{
	public class pdethrotativo : GXProcedure
	{
		private decimal AV8HIng1;
		private decimal AV9HSal1;
		private decimal AV10HIng2;
		private decimal AV11HSal2;
		private decimal AV12MarHIng1;
		private decimal AV13HRAjuste;
		private short AV14HRRedondeo;
		private decimal AV15Unidad;
		private decimal AV16Ingreso;
		private decimal AV17Diferencia;
		/// <summary>
		/// Temporaries for ref arguments: a ref parameter needs a variable, so the 0.60 literal and
		/// a copy of AV13HRAjuste go through these. GXt_decimal3 carries each callee's result back.
		/// </summary>
		private decimal GXt_decimal1;
		private decimal GXt_decimal2;
		private decimal GXt_decimal3;

		public pdethrotativo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref decimal aP0_HIng1 ,
                           ref decimal aP1_HSal1 ,
                           ref decimal aP2_HIng2 ,
                           ref decimal aP3_HSal2 ,
                           decimal aP4_MarHIng1 ,
                           decimal aP5_HRAjuste ,
                           short aP6_HRRedondeo )
		{
			this.AV8HIng1 = aP0_HIng1;
			this.AV9HSal1 = aP1_HSal1;
			this.AV10HIng2 = aP2_HIng2;
			this.AV11HSal2 = aP3_HSal2;
			this.AV12MarHIng1 = aP4_MarHIng1;
			this.AV13HRAjuste = aP5_HRAjuste;
			this.AV14HRRedondeo = aP6_HRRedondeo;
			initialize();
			executePrivate();
			aP0_HIng1=this.AV8HIng1;
			aP1_HSal1=this.AV9HSal1;
			aP2_HIng2=this.AV10HIng2;
			aP3_HSal2=this.AV11HSal2;
		}

		void executePrivate( )
		{
			/* Rotating schedule (&HRAjuste, hh.mm, not 0): it starts at the actual entry adjusted to a multiple */
			/* of &HRAjuste by the rule &HRRedondeo (predond's: 1 down, 2 up, 3 nearest) and keeps its lengths. */
			/* Hours are decimal hours. Unchanged without adjustment, without entry, or without schedule hours. */
			if ( ( AV13HRAjuste != Convert.ToDecimal( 0 )) && ( AV12MarHIng1 != Convert.ToDecimal( 0 )) && ( ( AV8HIng1 != Convert.ToDecimal( 0 )) || ( AV9HSal1 != Convert.ToDecimal( 0 )) ) )
			{
				GXt_decimal1 = AV13HRAjuste;
				GXt_decimal2 = (decimal)(Convert.ToDecimal(0.60));
				GXt_decimal3 = AV15Unidad;
				new pcantdecimal(context ).execute( ref  GXt_decimal1, ref  GXt_decimal2, ref  GXt_decimal3) ;
				AV15Unidad = GXt_decimal3;
				GXt_decimal3 = AV16Ingreso;
				new predond(context ).execute( ref  AV12MarHIng1, ref  AV15Unidad, ref  AV14HRRedondeo, ref  GXt_decimal3) ;
				AV16Ingreso = GXt_decimal3;
				// Example: a rounded entry of 8.00 and a scheduled entry of 7.75 give 0.25, so
				// 7.75–12.00 becomes 8.00–12.25. A negative gap moves the schedule earlier.
				AV17Diferencia = (decimal)(AV16Ingreso-AV8HIng1);
				AV8HIng1 = (decimal)(AV8HIng1+AV17Diferencia);
				AV9HSal1 = (decimal)(AV9HSal1+AV17Diferencia);
				// A second shift left at 0 and 0 stays empty instead of being moved to the gap
				// itself.
				if ( ( AV10HIng2 != Convert.ToDecimal( 0 )) || ( AV11HSal2 != Convert.ToDecimal( 0 )) )
				{
					AV10HIng2 = (decimal)(AV10HIng2+AV17Diferencia);
					AV11HSal2 = (decimal)(AV11HSal2+AV17Diferencia);
				}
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
