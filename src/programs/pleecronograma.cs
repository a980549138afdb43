/*
 * Looks up the work schedule for one employee or schedule group on a given date and shift number.
 * It fills an SdtSDTCronograma and sets a found flag to "S" or "N". executePrivate first clears
 * every field of the result and works out the group id. It then tries up to three sources in a
 * fixed order, each only while nothing has been found: schedule rows queried by date, employee id
 * and shift; a schedule row queried by date, shift and group; and the group's default schedule on
 * non-holiday days. Every candidate is passed to pleehorario, and only a zero status from it
 * counts as found. The four cursors are indexes 0 to 3 on pr_default, whose result buffers are
 * bound in initialize, so initialize must run before executePrivate.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object with three entry points: execute for synchronous calls, executeUdp to
	/// return the found flag, and executeSubmit to run in the background. Inputs and results live
	/// in instance fields, so one instance serves one call at a time.
	/// </summary>
	public class pleecronograma : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the database connections.
		/// </summary>
		public pleecronograma( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsSAICO_MASTER = context.GetDataStore("SAICO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GenteagCarmine");
		}

		/// <summary>
		/// Constructor for calls from another program. It shares the caller's context, and IsMain
		/// is false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pleecronograma( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSAICO_MASTER = context.GetDataStore("SAICO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields and runs initialize and then executePrivate. It reads both
		/// outputs back afterwards. initialize builds a new result object and resets the flag, so
		/// those replace the values assigned just before it.
		/// </summary>
		public void execute( int aP0_FunId ,
							 string aP1_GHId ,
							 DateTime aP2_MarFecha ,
							 short aP3_BuscaDesdeTurno ,
							 short aP4_MarNroJornada ,
							 out SdtSDTCronograma aP5_SDTCronograma ,
							 out string aP6_Encontro )
		{
			this.AV8FunId = aP0_FunId;
			this.AV17GHId = aP1_GHId;
			this.AV9MarFecha = aP2_MarFecha;
			this.AV14BuscaDesdeTurno = aP3_BuscaDesdeTurno;
			this.AV15MarNroJornada = aP4_MarNroJornada;
			this.AV12SDTCronograma = new SdtSDTCronograma(context) ;
			this.AV10Encontro = "" ;
			initialize();
			executePrivate();
			aP5_SDTCronograma=this.AV12SDTCronograma;
			aP6_Encontro=this.AV10Encontro;
		}

		/// <summary>
		/// Same lookup as execute, but it returns the found flag ("S" or "N") instead of passing it
		/// out. The flag's out slot is the aP6_Encontro field, so each call overwrites that field.
		/// </summary>
		public string executeUdp( int aP0_FunId ,
								  string aP1_GHId ,
								  DateTime aP2_MarFecha ,
								  short aP3_BuscaDesdeTurno ,
								  short aP4_MarNroJornada ,
								  out SdtSDTCronograma aP5_SDTCronograma )
		{
			execute(aP0_FunId, aP1_GHId, aP2_MarFecha, aP3_BuscaDesdeTurno, aP4_MarNroJornada, out aP5_SDTCronograma, out aP6_Encontro);
			return AV10Encontro ;
		}

		/// <summary>
		/// Runs the lookup on a fresh instance on a thread-pool worker and returns without waiting
		/// for it. The new instance gets the inputs and takes its submit settings from this context
		/// before initialize runs.
		/// </summary>
		public void executeSubmit( int aP0_FunId ,
								   string aP1_GHId ,
								   DateTime aP2_MarFecha ,
								   short aP3_BuscaDesdeTurno ,
								   short aP4_MarNroJornada ,
								   out SdtSDTCronograma aP5_SDTCronograma ,
								   out string aP6_Encontro )
		{
			pleecronograma objpleecronograma;
			objpleecronograma = new pleecronograma();
			objpleecronograma.AV8FunId = aP0_FunId;
			objpleecronograma.AV17GHId = aP1_GHId;
			objpleecronograma.AV9MarFecha = aP2_MarFecha;
			objpleecronograma.AV14BuscaDesdeTurno = aP3_BuscaDesdeTurno;
			objpleecronograma.AV15MarNroJornada = aP4_MarNroJornada;
			objpleecronograma.AV12SDTCronograma = new SdtSDTCronograma(context) ;
			objpleecronograma.AV10Encontro = "" ;
			objpleecronograma.context.SetSubmitInitialConfig(context);
			objpleecronograma.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpleecronograma);
			aP5_SDTCronograma=this.AV12SDTCronograma;
			aP6_Encontro=this.AV10Encontro;
		}

		/// <summary>
		/// Thread-pool entry for executeSubmit. It logs any exception to the event log under the
		/// "PlanCapacitacion" source and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pleecronograma)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		/// <summary>
		/// Core lookup. Later stages run only while AV10Encontro is still "N", so the first source
		/// that succeeds decides the result.
		/// </summary>
		void executePrivate( )
		{
			// Every result field starts at zero or an empty string, so when nothing is found the
			// caller gets a blank schedule rather than leftover values.
			AV12SDTCronograma.gxTpr_Hmid = 0;
			AV12SDTCronograma.gxTpr_Hmdesc = "";
			AV12SDTCronograma.gxTpr_Hminactivo = 0;
			AV12SDTCronograma.gxTpr_Hmhing1 = 0;
			AV12SDTCronograma.gxTpr_Hmhsal1 = 0;
			AV12SDTCronograma.gxTpr_Hmhing2 = 0;
			AV12SDTCronograma.gxTpr_Hmhsal2 = 0;
			AV12SDTCronograma.gxTpr_Hmhsextrasaut = 0;
			AV12SDTCronograma.gxTpr_Hmhsextcumplio = 0;
			AV12SDTCronograma.gxTpr_Hmdnduracion = 0;
			AV12SDTCronograma.gxTpr_Hmdpduracion = 0;
			AV12SDTCronograma.gxTpr_Hmdpminimo = 0;
			AV12SDTCronograma.gxTpr_Hmhsextmin = 0;
			AV12SDTCronograma.gxTpr_Hmtoldespago = 0;
			AV12SDTCronograma.gxTpr_Hmunidadcomputo = 0;
			AV12SDTCronograma.gxTpr_Hmhuncomhext = 0;
			AV12SDTCronograma.gxTpr_Hmhuncomnoc = 0;
			AV12SDTCronograma.gxTpr_Hmhuncomfaltadas = 0;
			AV12SDTCronograma.gxTpr_Hmhuncomhnoc = 0;
			AV12SDTCronograma.gxTpr_Hmhuncomtarde = 0;
			AV12SDTCronograma.gxTpr_Hmredaplidp = 0;
			AV12SDTCronograma.gxTpr_Hmhsextantes = "";
			AV12SDTCronograma.gxTpr_Hmhrredondeo = 0;
			AV12SDTCronograma.gxTpr_Hmhrajuste = 0;
			AV12SDTCronograma.gxTpr_Hmcondiafaltado = 0;
			AV12SDTCronograma.gxTpr_Hmconhsfaltadas = 0;
			AV12SDTCronograma.gxTpr_Hmcanthsdiarias = 0;
			AV12SDTCronograma.gxTpr_Hmconhenoc = 0;
			AV12SDTCronograma.gxTpr_Hmconhextras = 0;
			AV12SDTCronograma.gxTpr_Hmconhnoc = 0;
			AV12SDTCronograma.gxTpr_Hmconhnor = 0;
			AV12SDTCronograma.gxTpr_Hmconjornal = 0;
			AV12SDTCronograma.gxTpr_Hmfinhnoc = 0;
			AV12SDTCronograma.gxTpr_Hminihnoc = 0;
			AV12SDTCronograma.gxTpr_Hmtolentrada = 0;
			AV12SDTCronograma.gxTpr_Hmtolsalida = 0;
			AV12SDTCronograma.gxTpr_Hmigmarint = 0;
			AV12SDTCronograma.gxTpr_Croccid = "";
			AV12SDTCronograma.gxTpr_Ghid = "";
			AV12SDTCronograma.gxTpr_Tipocronograma = "";
			AV12SDTCronograma.gxTpr_Hmminhnoc = 0;
			AV12SDTCronograma.gxTpr_Hmcondpt = 0;
			AV12SDTCronograma.gxTpr_Hmuncondpt = 0;
			AV12SDTCronograma.gxTpr_Hmreddpt = 0;
			AV12SDTCronograma.gxTpr_Hmconhde = 0;
			AV12SDTCronograma.gxTpr_Hmuncomhde = 0;
			AV12SDTCronograma.gxTpr_Hmredhde = 0;
			AV12SDTCronograma.gxTpr_Croobservaciones = "";
			AV12SDTCronograma.gxTpr_Tipoobscod = "";
			AV12SDTCronograma.gxTpr_Hmnoccomplemento = 0;
			// Starts as not found; the stage conditions below test this value.
			AV10Encontro = "N";
			// With a non-zero employee id, the group id comes from the first row of cursor 0 and
			// the GHId argument is ignored. If that cursor returns no row, AV18GHIdAux keeps the
			// empty string from initialize. With employee id 0, the GHId argument is used
			// directly.
			if ( ! (0==AV8FunId) )
			{
				/* Using cursor P002M2 */
				pr_default.execute(0, new Object[] {AV8FunId});
				// A cursor status of 101 means no more rows; the break makes this read at most one
				// row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A81FunId = P002M2_A81FunId[0];
					A395GHId = P002M2_A395GHId[0];
					n395GHId = P002M2_n395GHId[0];
					AV18GHIdAux = A395GHId;
					AV12SDTCronograma.gxTpr_Ghid = A395GHId;
					break;
				}
				pr_default.close(0);
			}
			else
			{
				AV18GHIdAux = AV17GHId;
			}
			// Stage 1 runs only when an employee id is given and BuscaDesdeTurno is 0. A value of
			// 1 skips straight to the group stage, and 2 or more skips to the default schedule.
			if ( ( AV8FunId != 0 ) && ( AV14BuscaDesdeTurno == 0 ) )
			{
				/* Using cursor P002M3 */
				pr_default.execute(1, new Object[] {AV9MarFecha, AV8FunId, AV15MarNroJornada});
				// This loop has no break. Each row overwrites the result fields and calls
				// pleehorario again. Once any row returns 0 the flag stays "S", and the result
				// holds the values of the last row read.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1104CroNroJorn = P002M3_A1104CroNroJorn[0];
					A378CroFecha = P002M3_A378CroFecha[0];
					A379CroFunId = P002M3_A379CroFunId[0];
					A385HMId = P002M3_A385HMId[0];
					n385HMId = P002M3_n385HMId[0];
					A388CroHIng1 = P002M3_A388CroHIng1[0];
					n388CroHIng1 = P002M3_n388CroHIng1[0];
					A389CroHSal1 = P002M3_A389CroHSal1[0];
					n389CroHSal1 = P002M3_n389CroHSal1[0];
					A390CroHIng2 = P002M3_A390CroHIng2[0];
					n390CroHIng2 = P002M3_n390CroHIng2[0];
					A391CroHSal2 = P002M3_A391CroHSal2[0];
					n391CroHSal2 = P002M3_n391CroHSal2[0];
					A387CroHsExtra = P002M3_A387CroHsExtra[0];
					n387CroHsExtra = P002M3_n387CroHsExtra[0];
					A1105CroCCId = P002M3_A1105CroCCId[0];
					n1105CroCCId = P002M3_n1105CroCCId[0];
					A1371CroObserva = P002M3_A1371CroObserva[0];
					n1371CroObserva = P002M3_n1371CroObserva[0];
					A1497TipoObsCod = P002M3_A1497TipoObsCod[0];
					n1497TipoObsCod = P002M3_n1497TipoObsCod[0];
					A383CroGHId = P002M3_A383CroGHId[0];
					// Copies the row's schedule id, the two in/out time pairs, authorized extra
					// hours, cost centre and observation fields into the result before pleehorario
					// receives it by ref.
					AV12SDTCronograma.gxTpr_Hmid = A385HMId;
					AV12SDTCronograma.gxTpr_Hmhing1 = A388CroHIng1;
					AV12SDTCronograma.gxTpr_Hmhsal1 = A389CroHSal1;
					AV12SDTCronograma.gxTpr_Hmhing2 = A390CroHIng2;
					AV12SDTCronograma.gxTpr_Hmhsal2 = A391CroHSal2;
					AV12SDTCronograma.gxTpr_Hmhsextrasaut = A387CroHsExtra;
					AV12SDTCronograma.gxTpr_Croccid = A1105CroCCId;
					AV12SDTCronograma.gxTpr_Croobservaciones = A1371CroObserva;
					AV12SDTCronograma.gxTpr_Tipoobscod = A1497TipoObsCod;
					new pleehorario(context ).execute( ref  AV12SDTCronograma, out  AV16retN) ;
					// Only a zero status from pleehorario counts as found; type "F" marks a match
					// from this first stage.
					if ( AV16retN == 0 )
					{
						AV12SDTCronograma.gxTpr_Tipocronograma = "F";
						AV10Encontro = "S";
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// Stage 2 runs when stage 1 found nothing and BuscaDesdeTurno is 0 or 1. For example,
			// employee 0 with BuscaDesdeTurno 0 skips stage 1 and starts here.
			if ( ( StringUtil.StrCmp(AV10Encontro, "N") == 0 ) && ( AV14BuscaDesdeTurno <= 1 ) )
			{
				/* Using cursor P002M4 */
				pr_default.execute(2, new Object[] {AV9MarFecha, AV15MarNroJornada, AV18GHIdAux});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A383CroGHId = P002M4_A383CroGHId[0];
					A1104CroNroJorn = P002M4_A1104CroNroJorn[0];
					A378CroFecha = P002M4_A378CroFecha[0];
					A379CroFunId = P002M4_A379CroFunId[0];
					A385HMId = P002M4_A385HMId[0];
					n385HMId = P002M4_n385HMId[0];
					A388CroHIng1 = P002M4_A388CroHIng1[0];
					n388CroHIng1 = P002M4_n388CroHIng1[0];
					A389CroHSal1 = P002M4_A389CroHSal1[0];
					n389CroHSal1 = P002M4_n389CroHSal1[0];
					A390CroHIng2 = P002M4_A390CroHIng2[0];
					n390CroHIng2 = P002M4_n390CroHIng2[0];
					A391CroHSal2 = P002M4_A391CroHSal2[0];
					n391CroHSal2 = P002M4_n391CroHSal2[0];
					A387CroHsExtra = P002M4_A387CroHsExtra[0];
					n387CroHsExtra = P002M4_n387CroHsExtra[0];
					A1105CroCCId = P002M4_A1105CroCCId[0];
					n1105CroCCId = P002M4_n1105CroCCId[0];
					// Observation fields are not read by this cursor, so they keep whatever stage
					// 1 last wrote, or empty strings from the reset.
					AV12SDTCronograma.gxTpr_Hmid = A385HMId;
					AV12SDTCronograma.gxTpr_Hmhing1 = A388CroHIng1;
					AV12SDTCronograma.gxTpr_Hmhsal1 = A389CroHSal1;
					AV12SDTCronograma.gxTpr_Hmhing2 = A390CroHIng2;
					AV12SDTCronograma.gxTpr_Hmhsal2 = A391CroHSal2;
					AV12SDTCronograma.gxTpr_Hmhsextrasaut = A387CroHsExtra;
					AV12SDTCronograma.gxTpr_Croccid = A1105CroCCId;
					new pleehorario(context ).execute( ref  AV12SDTCronograma, out  AV16retN) ;
					if ( AV16retN == 0 )
					{
						// Type "T" marks a match from the group's dated schedule row.
						AV12SDTCronograma.gxTpr_Tipocronograma = "T";
						AV10Encontro = "S";
					}
					// Only the first row of cursor 2 is considered, whether pleehorario succeeds
					// or not.
					break;
				}
				pr_default.close(2);
			}
			// Stage 3 uses the group's default schedule and applies only to shift number 1. A
			// second shift with no dated row ends the lookup with the flag still "N".
			if ( ( StringUtil.StrCmp(AV10Encontro, "N") == 0 ) && ( AV15MarNroJornada == 1 ) )
			{
				/* Using cursor P002M5 */
				pr_default.execute(3, new Object[] {AV18GHIdAux});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A395GHId = P002M5_A395GHId[0];
					n395GHId = P002M5_n395GHId[0];
					A553GHCalFerId = P002M5_A553GHCalFerId[0];
					n553GHCalFerId = P002M5_n553GHCalFerId[0];
					A555GHHMId = P002M5_A555GHHMId[0];
					n555GHHMId = P002M5_n555GHHMId[0];
					// pesferiado checks the date against the group's calendar; the default
					// schedule is used only when it reports 0.
					new pesferiado(context ).execute( A553GHCalFerId, AV9MarFecha, out  AV13EsFeriado) ;
					if ( AV13EsFeriado == 0 )
					{
						AV12SDTCronograma.gxTpr_Hmid = A555GHHMId;
						// Clears the times, extra hours and cost centre so values from a rejected
						// stage 1 or stage 2 row are not carried into the default schedule.
						AV12SDTCronograma.gxTpr_Hmhing1 = 0;
						AV12SDTCronograma.gxTpr_Hmhsal1 = 0;
						AV12SDTCronograma.gxTpr_Hmhing2 = 0;
						AV12SDTCronograma.gxTpr_Hmhsal2 = 0;
						AV12SDTCronograma.gxTpr_Hmhsextrasaut = 0;
						AV12SDTCronograma.gxTpr_Croccid = "";
						new pleehorario(context ).execute( ref  AV12SDTCronograma, out  AV16retN) ;
						if ( AV16retN == 0 )
						{
							// Type "H" marks a match from the group's default schedule.
							AV12SDTCronograma.gxTpr_Tipocronograma = "H";
							AV10Encontro = "S";
						}
					}
					// Only the first row of cursor 3 is used.
					break;
				}
				pr_default.close(3);
			}
			// Copies authorized extra hours into Hmhsextrasautantes only when Hmhsextantes is "S"
			// and the amount is positive. For example, "S" with 1.5 gives 1.5, while "S" with 0,
			// or any other flag, gives 0. This runs whether or not a schedule was found.
			if ( StringUtil.StrCmp(AV12SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 && AV12SDTCronograma.gxTpr_Hmhsextrasaut > System.Convert.ToDecimal(0) )
			{
				AV12SDTCronograma.gxTpr_Hmhsextrasautantes = AV12SDTCronograma.gxTpr_Hmhsextrasaut;
			}
			else
			{
				AV12SDTCronograma.gxTpr_Hmhsextrasautantes = 0;
			}
			// Runs at the end of every lookup, including the thread-pool path.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, so a nested call does not close its
		/// caller's connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates a one-element buffer for each column of each cursor. The n-prefixed arrays are
		/// the matching null flags. These buffers must exist before pr_default is built, because
		/// pr_default writes each fetched row into them.
		/// </summary>
		public override void initialize( )
		{
			AV12SDTCronograma = new SdtSDTCronograma(context);
			AV10Encontro = "";
			scmdbuf = "";
			P002M2_A81FunId = new int[1] ;
			P002M2_A395GHId = new string[] {""} ;
			P002M2_n395GHId = new bool[] {false} ;
			A395GHId = "";
			AV18GHIdAux = "";
			P002M3_A1104CroNroJorn = new short[1] ;
			P002M3_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
			P002M3_A379CroFunId = new int[1] ;
			P002M3_A385HMId = new short[1] ;
			P002M3_n385HMId = new bool[] {false} ;
			P002M3_A388CroHIng1 = new decimal[1] ;
			P002M3_n388CroHIng1 = new bool[] {false} ;
			P002M3_A389CroHSal1 = new decimal[1] ;
			P002M3_n389CroHSal1 = new bool[] {false} ;
			P002M3_A390CroHIng2 = new decimal[1] ;
			P002M3_n390CroHIng2 = new bool[] {false} ;
			P002M3_A391CroHSal2 = new decimal[1] ;
			P002M3_n391CroHSal2 = new bool[] {false} ;
			P002M3_A387CroHsExtra = new decimal[1] ;
			P002M3_n387CroHsExtra = new bool[] {false} ;
			P002M3_A1105CroCCId = new string[] {""} ;
			P002M3_n1105CroCCId = new bool[] {false} ;
			P002M3_A1371CroObserva = new string[] {""} ;
			P002M3_n1371CroObserva = new bool[] {false} ;
			P002M3_A1497TipoObsCod = new string[] {""} ;
			P002M3_n1497TipoObsCod = new bool[] {false} ;
			P002M3_A383CroGHId = new string[] {""} ;
			A378CroFecha = DateTime.MinValue;
			A1105CroCCId = "";
			A1371CroObserva = "";
			A1497TipoObsCod = "";
			A383CroGHId = "";
			P002M4_A383CroGHId = new string[] {""} ;
			P002M4_A1104CroNroJorn = new short[1] ;
			P002M4_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
			P002M4_A379CroFunId = new int[1] ;
			P002M4_A385HMId = new short[1] ;
			P002M4_n385HMId = new bool[] {false} ;
			P002M4_A388CroHIng1 = new decimal[1] ;
			P002M4_n388CroHIng1 = new bool[] {false} ;
			P002M4_A389CroHSal1 = new decimal[1] ;
			P002M4_n389CroHSal1 = new bool[] {false} ;
			P002M4_A390CroHIng2 = new decimal[1] ;
			P002M4_n390CroHIng2 = new bool[] {false} ;
			P002M4_A391CroHSal2 = new decimal[1] ;
			P002M4_n391CroHSal2 = new bool[] {false} ;
			P002M4_A387CroHsExtra = new decimal[1] ;
			P002M4_n387CroHsExtra = new bool[] {false} ;
			P002M4_A1105CroCCId = new string[] {""} ;
			P002M4_n1105CroCCId = new bool[] {false} ;
			P002M5_A395GHId = new string[] {""} ;
			P002M5_n395GHId = new bool[] {false} ;
			P002M5_A553GHCalFerId = new string[] {""} ;
			P002M5_n553GHCalFerId = new bool[] {false} ;
			P002M5_A555GHHMId = new short[1] ;
			P002M5_n555GHHMId = new bool[] {false} ;
			A553GHCalFerId = "";
			// The nested arrays are listed in cursor order 0 to 3 and in column order within each
			// cursor, matching the indexes used in executePrivate. The cursor with no null-flag
			// array after a column has none bound for that column.
			pr_default = new DataStoreProvider(context, new pleecronograma__default(),
				new Object[][] {
					new Object[] {
					P002M2_A81FunId, P002M2_A395GHId, P002M2_n395GHId
					}
					, new Object[] {
					P002M3_A1104CroNroJorn, P002M3_A378CroFecha, P002M3_A379CroFunId, P002M3_A385HMId, P002M3_n385HMId, P002M3_A388CroHIng1, P002M3_n388CroHIng1, P002M3_A389CroHSal1, P002M3_n389CroHSal1, P002M3_A390CroHIng2,
					P002M3_n390CroHIng2, P002M3_A391CroHSal2, P002M3_n391CroHSal2, P002M3_A387CroHsExtra, P002M3_n387CroHsExtra, P002M3_A1105CroCCId, P002M3_n1105CroCCId, P002M3_A1371CroObserva, P002M3_n1371CroObserva, P002M3_A1497TipoObsCod,
					P002M3_n1497TipoObsCod, P002M3_A383CroGHId
					}
					, new Object[] {
					P002M4_A383CroGHId, P002M4_A1104CroNroJorn, P002M4_A378CroFecha, P002M4_A379CroFunId, P002M4_A385HMId, P002M4_n385HMId, P002M4_A388CroHIng1, P002M4_n388CroHIng1, P002M4_A389CroHSal1, P002M4_n389CroHSal1,
					P002M4_A390CroHIng2, P002M4_n390CroHIng2, P002M4_A391CroHSal2, P002M4_n391CroHSal2, P002M4_A387CroHsExtra, P002M4_n387CroHsExtra, P002M4_A1105CroCCId, P002M4_n1105CroCCId
					}
					, new Object[] {
					P002M5_A395GHId, P002M5_A553GHCalFerId, P002M5_n553GHCalFerId, P002M5_A555GHHMId, P002M5_n555GHHMId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Fields prefixed AV hold the inputs and working values. Fields prefixed A hold the
		/// current cursor row, and fields prefixed n hold its null flags.
		/// </summary>
		private short AV14BuscaDesdeTurno ;
		private short AV15MarNroJornada ;
		private short A1104CroNroJorn ;
		private short A385HMId ;
		private short AV16retN ;
		private short A555GHHMId ;
		private short AV13EsFeriado ;
		private int AV8FunId ;
		private int A81FunId ;
		private int A379CroFunId ;
		private decimal A388CroHIng1 ;
		private decimal A389CroHSal1 ;
		private decimal A390CroHIng2 ;
		private decimal A391CroHSal2 ;
		private decimal A387CroHsExtra ;
		private string AV17GHId ;
		private string AV10Encontro ;
		private string scmdbuf ;
		private string A395GHId ;
		/// <summary>
		/// Group id used by cursors 2 and 3, taken either from the employee row or from the GHId
		/// argument.
		/// </summary>
		private string AV18GHIdAux ;
		private string A1105CroCCId ;
		private string A1371CroObserva ;
		private string A1497TipoObsCod ;
		private string A383CroGHId ;
		private string A553GHCalFerId ;
		private DateTime AV9MarFecha ;
		private DateTime A378CroFecha ;
		private bool n395GHId ;
		private bool n385HMId ;
		private bool n388CroHIng1 ;
		private bool n389CroHSal1 ;
		private bool n390CroHIng2 ;
		private bool n391CroHSal2 ;
		private bool n387CroHsExtra ;
		private bool n1105CroCCId ;
		private bool n1371CroObserva ;
		private bool n1497TipoObsCod ;
		private bool n553GHCalFerId ;
		private bool n555GHHMId ;
		/// <summary>
		/// Data stores fetched by name in both constructors.
		/// </summary>
		private IGxDataStore dsSAICO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider created in initialize; all four queries use it by index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-row fetch buffers bound to pr_default in initialize, grouped by cursor P002M2 to
		/// P002M5.
		/// </summary>
		private int[] P002M2_A81FunId ;
		private string[] P002M2_A395GHId ;
		private bool[] P002M2_n395GHId ;
		private short[] P002M3_A1104CroNroJorn ;
		private DateTime[] P002M3_A378CroFecha ;
		private int[] P002M3_A379CroFunId ;
		private short[] P002M3_A385HMId ;
		private bool[] P002M3_n385HMId ;
		private decimal[] P002M3_A388CroHIng1 ;
		private bool[] P002M3_n388CroHIng1 ;
		private decimal[] P002M3_A389CroHSal1 ;
		private bool[] P002M3_n389CroHSal1 ;
		private decimal[] P002M3_A390CroHIng2 ;
		private bool[] P002M3_n390CroHIng2 ;
		private decimal[] P002M3_A391CroHSal2 ;
		private bool[] P002M3_n391CroHSal2 ;
		private decimal[] P002M3_A387CroHsExtra ;
		private bool[] P002M3_n387CroHsExtra ;
		private string[] P002M3_A1105CroCCId ;
		private bool[] P002M3_n1105CroCCId ;
		private string[] P002M3_A1371CroObserva ;
		private bool[] P002M3_n1371CroObserva ;
		private string[] P002M3_A1497TipoObsCod ;
		private bool[] P002M3_n1497TipoObsCod ;
		private string[] P002M3_A383CroGHId ;
		private string[] P002M4_A383CroGHId ;
		private short[] P002M4_A1104CroNroJorn ;
		private DateTime[] P002M4_A378CroFecha ;
		private int[] P002M4_A379CroFunId ;
		private short[] P002M4_A385HMId ;
		private bool[] P002M4_n385HMId ;
		private decimal[] P002M4_A388CroHIng1 ;
		private bool[] P002M4_n388CroHIng1 ;
		private decimal[] P002M4_A389CroHSal1 ;
		private bool[] P002M4_n389CroHSal1 ;
		private decimal[] P002M4_A390CroHIng2 ;
		private bool[] P002M4_n390CroHIng2 ;
		private decimal[] P002M4_A391CroHSal2 ;
		private bool[] P002M4_n391CroHSal2 ;
		private decimal[] P002M4_A387CroHsExtra ;
		private bool[] P002M4_n387CroHsExtra ;
		private string[] P002M4_A1105CroCCId ;
		private bool[] P002M4_n1105CroCCId ;
		private string[] P002M5_A395GHId ;
		private bool[] P002M5_n395GHId ;
		private string[] P002M5_A553GHCalFerId ;
		private bool[] P002M5_n553GHCalFerId ;
		private short[] P002M5_A555GHHMId ;
		private bool[] P002M5_n555GHHMId ;
		/// <summary>
		/// Out targets used when executeUdp forwards to execute.
		/// </summary>
		private SdtSDTCronograma aP5_SDTCronograma ;
		private string aP6_Encontro ;
		/// <summary>
		/// Result object filled by executePrivate and handed to the caller through execute's out
		/// parameter.
		/// </summary>
		private SdtSDTCronograma AV12SDTCronograma ;
	}

}
