/*
 * Converts two pairs of entry and exit times according to a function code and returns all four
 * through their ref parameters. With code "D", each time goes through pcantdecimal with a 0.60
 * unit, so 22.30 becomes 22.5. The times are then shifted by 24 so that a shift crossing midnight
 * stays increasing. With code "M", each time goes through pcantfraccion with the same unit, and
 * the results are wrapped into the 0 to 24 range; any other code leaves the four values as given.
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
	public class pcnvhrdecmin : GXProcedure
	{
		private decimal AV8Ing1 ;
		private decimal AV9Sal1 ;
		private decimal AV10Ing2 ;
		private decimal AV11Sal2 ;
		private decimal GXt_decimal2 ;
		private decimal GXt_decimal1 ;
		private string AV12Funcion ;
		private decimal aP1_Ing1 ;
		private decimal aP2_Sal1 ;
		private decimal aP3_Ing2 ;
		private decimal aP4_Sal2 ;

		public pcnvhrdecmin()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GenteagCarmine");
		}

		public pcnvhrdecmin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Funcion ,
                           ref decimal aP1_Ing1 ,
                           ref decimal aP2_Sal1 ,
                           ref decimal aP3_Ing2 ,
                           ref decimal aP4_Sal2 )
		{
			this.AV12Funcion = aP0_Funcion;
			this.AV8Ing1 = aP1_Ing1;
			this.AV9Sal1 = aP2_Sal1;
			this.AV10Ing2 = aP3_Ing2;
			this.AV11Sal2 = aP4_Sal2;
			initialize();
			executePrivate();
			aP1_Ing1=this.AV8Ing1;
			aP2_Sal1=this.AV9Sal1;
			aP3_Ing2=this.AV10Ing2;
			aP4_Sal2=this.AV11Sal2;
		}

		/// <summary>
		/// The second exit time is not a parameter here: the aP4_Sal2 field is passed in its place,
		/// and its converted value is returned.
		/// </summary>
		public decimal executeUdp( string aP0_Funcion ,
                                 ref decimal aP1_Ing1 ,
                                 ref decimal aP2_Sal1 ,
                                 ref decimal aP3_Ing2 )
		{
			execute(aP0_Funcion, ref aP1_Ing1, ref aP2_Sal1, ref aP3_Ing2, ref aP4_Sal2);
			return AV11Sal2 ;
		}

		public void executeSubmit( string aP0_Funcion ,
                                 ref decimal aP1_Ing1 ,
                                 ref decimal aP2_Sal1 ,
                                 ref decimal aP3_Ing2 ,
                                 ref decimal aP4_Sal2 )
		{
			pcnvhrdecmin objpcnvhrdecmin;
			objpcnvhrdecmin = new pcnvhrdecmin();
			objpcnvhrdecmin.AV12Funcion = aP0_Funcion;
			objpcnvhrdecmin.AV8Ing1 = aP1_Ing1;
			objpcnvhrdecmin.AV9Sal1 = aP2_Sal1;
			objpcnvhrdecmin.AV10Ing2 = aP3_Ing2;
			objpcnvhrdecmin.AV11Sal2 = aP4_Sal2;
			objpcnvhrdecmin.context.SetSubmitInitialConfig(context);
			objpcnvhrdecmin.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)objpcnvhrdecmin);
			aP1_Ing1=objpcnvhrdecmin.AV8Ing1;
			aP2_Sal1=objpcnvhrdecmin.AV9Sal1;
			aP3_Ing2=objpcnvhrdecmin.AV10Ing2;
			aP4_Sal2=objpcnvhrdecmin.AV11Sal2;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcnvhrdecmin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
			   GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV12Funcion, "D") == 0 )
			{
				// GXt_decimal1 and GXt_decimal2 take turns as the unit slot and the result slot.
				// Only the result slot is copied back, since pcantdecimal returns its first
				// argument unchanged.
				GXt_decimal1 = AV8Ing1;
				GXt_decimal2 = 0.60m;
				new pcantdecimal(context ).execute( ref  AV8Ing1, ref  GXt_decimal2, ref  GXt_decimal1) ;
				AV8Ing1 = GXt_decimal1;
				GXt_decimal2 = AV9Sal1;
				GXt_decimal1 = 0.60m;
				new pcantdecimal(context ).execute( ref  AV9Sal1, ref  GXt_decimal1, ref  GXt_decimal2) ;
				AV9Sal1 = GXt_decimal2;
				GXt_decimal2 = AV10Ing2;
				GXt_decimal1 = 0.60m;
				new pcantdecimal(context ).execute( ref  AV10Ing2, ref  GXt_decimal1, ref  GXt_decimal2) ;
				AV10Ing2 = GXt_decimal2;
				GXt_decimal2 = AV11Sal2;
				GXt_decimal1 = 0.60m;
				new pcantdecimal(context ).execute( ref  AV11Sal2, ref  GXt_decimal1, ref  GXt_decimal2) ;
				AV11Sal2 = GXt_decimal2;
				// An entry of 24 becomes 0 before the ordering checks.
				if ( AV8Ing1 == Convert.ToDecimal(24) )
				{
					AV8Ing1 = 0;
				}
				if ( AV10Ing2 == Convert.ToDecimal(24) )
				{
					AV10Ing2 = 0;
				}
				// When all four times are zero, nothing is shifted.
				if ( ( AV8Ing1 != Convert.ToDecimal( 0 ) ) || ( AV9Sal1 != Convert.ToDecimal( 0 ) ) || ( AV10Ing2 != Convert.ToDecimal( 0 ) ) || ( AV11Sal2 != Convert.ToDecimal( 0 ) ) )
				{
					// Example: an entry of 22.5 with an exit of 6 gives 6 <= 22.5, so the exit
					// becomes 30. A zero exit is left as zero.
					if ( ( AV9Sal1 <= AV8Ing1 ) && ( AV9Sal1 != Convert.ToDecimal( 0 ) ) )
					{
						AV9Sal1 = (decimal)(AV9Sal1+24);
					}
					// The second pair is adjusted only when both of its times are set. Continuing
					// the example, an entry of 2 is below the shifted exit 30 and becomes 26, and
					// an exit of 4 is then at or below 26 and becomes 28.
					if ( ( AV10Ing2 != Convert.ToDecimal( 0 ) ) && ( AV11Sal2 != Convert.ToDecimal( 0 ) ) )
					{
						if ( AV10Ing2 < AV9Sal1 )
						{
							AV10Ing2 = (decimal)(AV10Ing2+24);
						}
						if ( AV11Sal2 <= AV10Ing2 )
						{
							AV11Sal2 = (decimal)(AV11Sal2+24);
						}
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV12Funcion, "M") == 0 )
				{
					GXt_decimal2 = AV8Ing1;
					GXt_decimal1 = 0.60m;
					new pcantfraccion(context ).execute( ref  AV8Ing1, ref  GXt_decimal1, ref  GXt_decimal2) ;
					AV8Ing1 = GXt_decimal2;
					GXt_decimal2 = AV9Sal1;
					GXt_decimal1 = 0.60m;
					new pcantfraccion(context ).execute( ref  AV9Sal1, ref  GXt_decimal1, ref  GXt_decimal2) ;
					AV9Sal1 = GXt_decimal2;
					GXt_decimal2 = AV10Ing2;
					GXt_decimal1 = 0.60m;
					new pcantfraccion(context ).execute( ref  AV10Ing2, ref  GXt_decimal1, ref  GXt_decimal2) ;
					AV10Ing2 = GXt_decimal2;
					GXt_decimal2 = AV11Sal2;
					GXt_decimal1 = 0.60m;
					new pcantfraccion(context ).execute( ref  AV11Sal2, ref  GXt_decimal1, ref  GXt_decimal2) ;
					AV11Sal2 = GXt_decimal2;
					// A zero first entry becomes 24, the reverse of the "D" branch, and a negative
					// one is raised by 24.
					if ( AV8Ing1 == Convert.ToDecimal(0) )
					{
						AV8Ing1 = 24;
					}
					if ( AV8Ing1 < Convert.ToDecimal(0) )
					{
						AV8Ing1 = (decimal)(AV8Ing1+24);
					}
					if ( AV9Sal1 > Convert.ToDecimal(24) )
					{
						AV9Sal1 = (decimal)(AV9Sal1-24);
					}
					// A zero second entry is replaced by 24 only when its exit is set, so an empty
					// second pair stays at zero.
					if ( ( AV10Ing2 == Convert.ToDecimal(0) ) && ( AV11Sal2 != Convert.ToDecimal( 0 ) ) )
					{
						AV10Ing2 = 24;
					}
					if ( AV10Ing2 > Convert.ToDecimal(24) )
					{
						AV10Ing2 = (decimal)(AV10Ing2-24);
					}
					if ( AV11Sal2 > Convert.ToDecimal(24) )
					{
						AV11Sal2 = (decimal)(AV11Sal2-24);
					}
				}
			}
			// For an unrecognised code, execution reaches this point with the four values
			// unchanged, so they return as given.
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
