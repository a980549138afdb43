/*
 * execute copies all three ref arguments in, builds the padded text in executePrivate, and writes
 * all three back, with only the result changed.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs
{
	// A text at a fixed width for sort keys: trimmed and filled with zeros on the left up to aP1_Largo.
	public class plarfijn : GXProcedure
	{
		public plarfijn( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_Texto ,
							 ref short aP1_Largo ,
							 ref string aP2_Resultado )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9Largo = aP1_Largo;
			this.AV10Resultado = aP2_Resultado;
			initialize();
			executePrivate();
			aP0_Texto=this.AV8Texto;
			aP1_Largo=this.AV9Largo;
			aP2_Resultado=this.AV10Resultado;
		}

		void executePrivate( )
		{
			AV10Resultado = StringUtil.Trim( AV8Texto);
			// A text already at or above aP1_Largo is returned whole and never cut. For example,
			// "42" with a length of 5 takes three passes and gives "00042".
			while ( StringUtil.Len( AV10Resultado) < AV9Largo )
			{
				AV10Resultado = "0" + AV10Resultado;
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
			context.Gx_err = 0;
		}

		private short AV9Largo ;
		private string AV8Texto ;
		private string AV10Resultado ;
	}

}
