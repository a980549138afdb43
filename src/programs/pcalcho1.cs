/*
 * Works out one day's hour breakdown (normal, night, extra, missed, late, paid-break and
 * break-excess hours) from up to two entry/exit mark pairs measured against a schedule object. A
 * caller uses execute, executeUdp or executeSubmit. Each stores the arguments in fields, runs
 * initialize to build the result object and the cursor provider, then runs executePrivate.
 * executePrivate validates the inputs, converts and adjusts the times, and picks one of six
 * branches based on which second pairs (scheduled and marked) are set. It calls S111 whenever it
 * needs the night-window overlap of an interval. At the end it rounds every figure into the
 * SdtsdtCalculoHoras result, with its Errores and Avisos message lists, and reloads the schedule
 * from an XML snapshot taken at the start.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using System;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every intermediate value lives in an instance field rather than a local, so a second run on
	/// the same instance overwrites the first; executeSubmit creates a fresh instance for its
	/// background run instead of reusing this one.
	/// </summary>
	public class pcalcho1 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads its data stores. IsMain is set to
		/// true, so cleanup will close that context's connections when the run ends.
		/// </summary>
		public pcalcho1( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Nested entry: shares the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcalcho1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry. The schedule object passed as aP7 is changed in place while the run
		/// converts and adjusts it, and is reloaded from its serialized form just before cleanup.
		/// Because initialize creates the result object again, the object handed back through the
		/// out parameter is the one created there and filled by executePrivate.
		/// </summary>
		public void execute( int aP0_FunId ,
							 DateTime aP1_Fecha ,
							 short aP2_MarNroJornada ,
							 decimal aP3_Ent1 ,
							 decimal aP4_Ent2 ,
							 decimal aP5_Sal1 ,
							 decimal aP6_Sal2 ,
							 SdtSDTCronograma aP7_SDTCronograma ,
							 out SdtsdtCalculoHoras aP8_sdtCalculoHoras )
		{
			this.AV12FunId = aP0_FunId;
			this.AV13Fecha = aP1_Fecha;
			this.AV49MarNroJornada = aP2_MarNroJornada;
			this.AV64Ent1 = aP3_Ent1;
			this.AV65Ent2 = aP4_Ent2;
			this.AV66Sal1 = aP5_Sal1;
			this.AV67Sal2 = aP6_Sal2;
			this.AV60SDTCronograma = aP7_SDTCronograma;
			this.AV14sdtCalculoHoras = new SdtsdtCalculoHoras(context) ;
			// initialize must run before executePrivate, because it builds pr_default, the
			// provider the turn-status cursor in executePrivate reads through.
			initialize();
			executePrivate();
			aP8_sdtCalculoHoras=this.AV14sdtCalculoHoras;
		}

		/// <summary>
		/// Function-style wrapper around execute. It returns the same result object that execute
		/// writes to its out parameter.
		/// </summary>
		public SdtsdtCalculoHoras executeUdp( int aP0_FunId ,
												DateTime aP1_Fecha ,
												short aP2_MarNroJornada ,
												decimal aP3_Ent1 ,
												decimal aP4_Ent2 ,
												decimal aP5_Sal1 ,
												decimal aP6_Sal2 ,
												SdtSDTCronograma aP7_SDTCronograma )
		{
			// The out target is the private field aP8_sdtCalculoHoras, so no local is needed. The
			// return then reads AV14sdtCalculoHoras, which refers to the same object.
			execute(aP0_FunId, aP1_Fecha, aP2_MarNroJornada, aP3_Ent1, aP4_Ent2, aP5_Sal1, aP6_Sal2, aP7_SDTCronograma, out aP8_sdtCalculoHoras);
			return AV14sdtCalculoHoras ;
		}

		/// <summary>
		/// Background entry. A new instance with its own context gets copies of the arguments, is
		/// initialized, and is queued on the thread pool. Its executePrivate then runs while this
		/// method returns.
		/// </summary>
		public void executeSubmit( int aP0_FunId ,
									DateTime aP1_Fecha ,
									short aP2_MarNroJornada ,
									decimal aP3_Ent1 ,
									decimal aP4_Ent2 ,
									decimal aP5_Sal1 ,
									decimal aP6_Sal2 ,
									SdtSDTCronograma aP7_SDTCronograma ,
									out SdtsdtCalculoHoras aP8_sdtCalculoHoras )
		{
			pcalcho1 objpcalcho1;
			objpcalcho1 = new pcalcho1();
			objpcalcho1.AV12FunId = aP0_FunId;
			objpcalcho1.AV13Fecha = aP1_Fecha;
			objpcalcho1.AV49MarNroJornada = aP2_MarNroJornada;
			objpcalcho1.AV64Ent1 = aP3_Ent1;
			objpcalcho1.AV65Ent2 = aP4_Ent2;
			objpcalcho1.AV66Sal1 = aP5_Sal1;
			objpcalcho1.AV67Sal2 = aP6_Sal2;
			objpcalcho1.AV60SDTCronograma = aP7_SDTCronograma;
			objpcalcho1.AV14sdtCalculoHoras = new SdtsdtCalculoHoras(context) ;
			// The new instance's context is prepared from this instance's context before
			// initialize creates its cursor provider and result object.
			objpcalcho1.context.SetSubmitInitialConfig(context);
			objpcalcho1.initialize();
			// The callback is wrapped by PropagateCulture before queuing. The out parameter
			// receives this instance's own AV14sdtCalculoHoras, not the queued instance's result,
			// which is filled later on the pool thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpcalcho1);
			aP8_sdtCalculoHoras=this.AV14sdtCalculoHoras;
		}

		/// <summary>
		/// Pool-thread body for executeSubmit: runs the queued instance's executePrivate. Any
		/// exception is written to the event log under the "PlanCapacitacion" source and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcalcho1)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		/// <summary>
		/// Main calculation. The steps run in this order: snapshot the schedule, clear the result,
		/// collect validation errors, convert the marks and the schedule fields, adjust the
		/// schedule times, apply tolerances and the day shift, then branch on the day's shape.
		/// Validation errors do not stop the calculation; later steps still run and the messages
		/// are only collected. Every early exit goes through cleanup and skips the schedule reload
		/// at the end.
		/// </summary>
		void executePrivate( )
		{
			// Serializes the schedule before anything below changes its fields. The closing
			// FromXml reloads from this string, so the conversions, the 24-unit wrap and the
			// filled-in times do not stay on the object the caller passed.
			this.AV71SDTCronogramaXml = this.AV60SDTCronograma.ToXml(false, true, "", "");
			// Empties both message lists and zeroes every output figure, so a result object that
			// already holds values starts the run clean.
			AV14sdtCalculoHoras.gxTpr_Avisos.Clear();
			AV14sdtCalculoHoras.gxTpr_Errores.Clear();
			AV14sdtCalculoHoras.gxTpr_Marcntlt = 0;
			AV14sdtCalculoHoras.gxTpr_Mardiafaltado = 0;
			AV14sdtCalculoHoras.gxTpr_Marhsextnocturnas = 0;
			AV14sdtCalculoHoras.gxTpr_Marhsextras = 0;
			AV14sdtCalculoHoras.gxTpr_Marhsfaltadas = 0;
			AV14sdtCalculoHoras.gxTpr_Marhsnocturnas = 0;
			AV14sdtCalculoHoras.gxTpr_Marhsnormales = 0;
			AV14sdtCalculoHoras.gxTpr_Marjornaltra = 0;
			AV14sdtCalculoHoras.gxTpr_Marminlt = 0;
			AV14sdtCalculoHoras.gxTpr_Mcntltarde = 0;
			AV14sdtCalculoHoras.gxTpr_Mcntranterior = 0;
			AV14sdtCalculoHoras.gxTpr_Mhdescanso = 0;
			AV14sdtCalculoHoras.gxTpr_Mhltarde = 0;
			AV14sdtCalculoHoras.gxTpr_Mhretanterior = 0;
			AV14sdtCalculoHoras.gxTpr_Mhtottrabajado = 0;
			AV14sdtCalculoHoras.gxTpr_Mhtrabmas = 0;
			AV14sdtCalculoHoras.gxTpr_Mhtrabmenos = 0;
			AV14sdtCalculoHoras.gxTpr_Marhsdpt = 0;
			AV14sdtCalculoHoras.gxTpr_Marhshde = 0;
			// An inactive schedule flag only adds an error; the hours are still computed below.
			if ( AV60SDTCronograma.gxTpr_Hminactivo == 1 )
			{
				Gx_msg = "El horario está inactivo";
				AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
			}
			// An empty turn id adds an error and skips the lookup. Otherwise cursor 0 of
			// pr_default is run with the id to read that turn's inactive flag.
			if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Ghid, "") == 0 )
			{
				Gx_msg = "Funcionario no tiene turno asignado";
				AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
			}
			else
			{
				AV19GHId = AV60SDTCronograma.gxTpr_Ghid;
				/* Using cursor P00312 */
				pr_default.execute(0, new Object[] {AV19GHId});
				// Reads at most one row because of the break at the end of the body. If the first
				// status check already returns 101, no row is read and no inactive-turn error is
				// added.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A395GHId = P00312_A395GHId[0];
					A1334GHInactivo = P00312_A1334GHInactivo[0];
					if ( A1334GHInactivo == 1 )
					{
						Gx_msg = "El turno está inactivo";
						AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
					}
					break;
				}
				// The cursor is closed on both the row-found and no-row paths.
				pr_default.close(0);
			}
			// Schedule id 0 with any nonzero mark means marks exist but no schedule matched. This
			// only adds an error; the branches below still run against the zero schedule times.
			if ( (AV60SDTCronograma.gxTpr_Hmid == 0) && ( (AV64Ent1 != Convert.ToDecimal(0)) || (AV65Ent2 != Convert.ToDecimal(0)) || (AV66Sal1 != Convert.ToDecimal(0)) || (AV67Sal2 != Convert.ToDecimal(0)) ) )
			{
				Gx_msg = "Tiene marcas pero no tiene cronograma";
				AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
			}
			// A pair that has an entry with no exit is flagged. Example: Ent1 8 with Sal1 0
			// matches the first half of the test; Ent2 and Sal2 both 0 match neither half.
			if ( ((AV64Ent1 != Convert.ToDecimal(0)) && (AV66Sal1 == Convert.ToDecimal(0))) || ((AV65Ent2 != Convert.ToDecimal(0)) && (AV67Sal2 == Convert.ToDecimal(0))) )
			{
				Gx_msg = "Tiene entrada pero no tiene salida";
				AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
			}
			// The mirror test: an exit with no entry in either pair, for example Sal2 12 with Ent2
			// 0.
			if ( ((AV64Ent1 == Convert.ToDecimal(0)) && (AV66Sal1 != Convert.ToDecimal(0))) || ((AV65Ent2 == Convert.ToDecimal(0)) && (AV67Sal2 != Convert.ToDecimal(0))) )
			{
				Gx_msg = "Tiene salida pero no tiene entrada";
				AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
			}
			// Flags a second pair while the first pair is entirely zero. Example: Ent1 0, Sal1 0,
			// Ent2 13, Sal2 17.
			if ( ((AV65Ent2 != Convert.ToDecimal(0)) || (AV67Sal2 != Convert.ToDecimal(0))) && (AV64Ent1 == Convert.ToDecimal(0)) && (AV66Sal1 == Convert.ToDecimal(0)) )
			{
				Gx_msg = "Tiene segundo horario pero no tiene primero";
				AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
			}
			// Working copies of the four marks. The arguments themselves are left as given; only
			// these copies are converted, snapped and shifted from here on.
			AV8MarHIng1 = AV64Ent1;
			AV10MarHIng2 = AV65Ent2;
			AV9MarHSal1 = AV66Sal1;
			AV11MarHSal2 = AV67Sal2;
			// Converts the four working marks in place through ref parameters, using mode "D". The
			// same mode is used at 324 for the schedule times, so marks and schedule end up on the
			// same scale.
			new pcnvhrdecmin(context ).execute(  "D", ref  AV8MarHIng1, ref  AV9MarHSal1, ref  AV10MarHIng2, ref  AV11MarHSal2) ;
			// Keeps the converted marks before any tolerance snap, day shift, break normalization
			// or paid-break shift. The MH* figures (total worked, break, late, early leave) are
			// computed from these Real copies, so they reflect the marks as recorded.
			AV37MarHIng1Real = AV8MarHIng1;
			AV38MarHIng2Real = AV10MarHIng2;
			AV39MarHSal1Real = AV9MarHSal1;
			AV40MarHSal2Real = AV11MarHSal2;
			// Each schedule duration, tolerance, rounding unit and night-window field goes through
			// pcantdecimal with 0.60 as the middle argument. The field is passed as both the first
			// and the third ref argument, and both are written back.
			GXt_decimal1 = AV60SDTCronograma.gxTpr_Hmdpduracion;
			GXt_decimal2 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal3 = AV60SDTCronograma.gxTpr_Hmdpduracion;
			new pcantdecimal(context ).execute( ref  GXt_decimal1, ref  GXt_decimal2, ref  GXt_decimal3) ;
			// The third argument is written back last, so the field ends up holding whatever
			// pcantdecimal leaves there; the assignment just before it is always replaced.
			AV60SDTCronograma.gxTpr_Hmdpduracion = GXt_decimal1;
			AV60SDTCronograma.gxTpr_Hmdpduracion = GXt_decimal3;
			GXt_decimal4 = AV60SDTCronograma.gxTpr_Hmdnduracion;
			GXt_decimal5 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal6 = AV60SDTCronograma.gxTpr_Hmdnduracion;
			new pcantdecimal(context ).execute( ref  GXt_decimal4, ref  GXt_decimal5, ref  GXt_decimal6) ;
			AV60SDTCronograma.gxTpr_Hmdnduracion = GXt_decimal4;
			AV60SDTCronograma.gxTpr_Hmdnduracion = GXt_decimal6;
			GXt_decimal7 = AV60SDTCronograma.gxTpr_Hmhsextmin;
			GXt_decimal8 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal9 = AV60SDTCronograma.gxTpr_Hmhsextmin;
			new pcantdecimal(context ).execute( ref  GXt_decimal7, ref  GXt_decimal8, ref  GXt_decimal9) ;
			AV60SDTCronograma.gxTpr_Hmhsextmin = GXt_decimal7;
			AV60SDTCronograma.gxTpr_Hmhsextmin = GXt_decimal9;
			GXt_decimal10 = AV60SDTCronograma.gxTpr_Hmdpminimo;
			GXt_decimal11 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal12 = AV60SDTCronograma.gxTpr_Hmdpminimo;
			new pcantdecimal(context ).execute( ref  GXt_decimal10, ref  GXt_decimal11, ref  GXt_decimal12) ;
			AV60SDTCronograma.gxTpr_Hmdpminimo = GXt_decimal10;
			AV60SDTCronograma.gxTpr_Hmdpminimo = GXt_decimal12;
			GXt_decimal13 = AV60SDTCronograma.gxTpr_Hmtoldespago;
			GXt_decimal14 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal15 = AV60SDTCronograma.gxTpr_Hmtoldespago;
			new pcantdecimal(context ).execute( ref  GXt_decimal13, ref  GXt_decimal14, ref  GXt_decimal15) ;
			AV60SDTCronograma.gxTpr_Hmtoldespago = GXt_decimal13;
			AV60SDTCronograma.gxTpr_Hmtoldespago = GXt_decimal15;
			GXt_decimal16 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
			GXt_decimal17 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal18 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
			new pcantdecimal(context ).execute( ref  GXt_decimal16, ref  GXt_decimal17, ref  GXt_decimal18) ;
			AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal16;
			AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal18;
			GXt_decimal19 = AV60SDTCronograma.gxTpr_Hmhuncomhext;
			GXt_decimal20 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal21 = AV60SDTCronograma.gxTpr_Hmhuncomhext;
			new pcantdecimal(context ).execute( ref  GXt_decimal19, ref  GXt_decimal20, ref  GXt_decimal21) ;
			AV60SDTCronograma.gxTpr_Hmhuncomhext = GXt_decimal19;
			AV60SDTCronograma.gxTpr_Hmhuncomhext = GXt_decimal21;
			GXt_decimal22 = AV60SDTCronograma.gxTpr_Hmhuncomhnoc;
			GXt_decimal23 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal24 = AV60SDTCronograma.gxTpr_Hmhuncomhnoc;
			new pcantdecimal(context ).execute( ref  GXt_decimal22, ref  GXt_decimal23, ref  GXt_decimal24) ;
			AV60SDTCronograma.gxTpr_Hmhuncomhnoc = GXt_decimal22;
			AV60SDTCronograma.gxTpr_Hmhuncomhnoc = GXt_decimal24;
			GXt_decimal25 = AV60SDTCronograma.gxTpr_Hmhuncomfaltadas;
			GXt_decimal26 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal27 = AV60SDTCronograma.gxTpr_Hmhuncomfaltadas;
			new pcantdecimal(context ).execute( ref  GXt_decimal25, ref  GXt_decimal26, ref  GXt_decimal27) ;
			AV60SDTCronograma.gxTpr_Hmhuncomfaltadas = GXt_decimal25;
			AV60SDTCronograma.gxTpr_Hmhuncomfaltadas = GXt_decimal27;
			GXt_decimal28 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
			GXt_decimal29 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal30 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
			new pcantdecimal(context ).execute( ref  GXt_decimal28, ref  GXt_decimal29, ref  GXt_decimal30) ;
			AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal28;
			AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal30;
			GXt_decimal31 = AV60SDTCronograma.gxTpr_Hmhuncomtarde;
			GXt_decimal32 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal33 = AV60SDTCronograma.gxTpr_Hmhuncomtarde;
			new pcantdecimal(context ).execute( ref  GXt_decimal31, ref  GXt_decimal32, ref  GXt_decimal33) ;
			AV60SDTCronograma.gxTpr_Hmhuncomtarde = GXt_decimal31;
			AV60SDTCronograma.gxTpr_Hmhuncomtarde = GXt_decimal33;
			GXt_decimal34 = AV60SDTCronograma.gxTpr_Hmuncondpt;
			GXt_decimal35 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal36 = AV60SDTCronograma.gxTpr_Hmuncondpt;
			new pcantdecimal(context ).execute( ref  GXt_decimal34, ref  GXt_decimal35, ref  GXt_decimal36) ;
			AV60SDTCronograma.gxTpr_Hmuncondpt = GXt_decimal34;
			AV60SDTCronograma.gxTpr_Hmuncondpt = GXt_decimal36;
			GXt_decimal37 = AV60SDTCronograma.gxTpr_Hmuncomhde;
			GXt_decimal38 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal39 = AV60SDTCronograma.gxTpr_Hmuncomhde;
			new pcantdecimal(context ).execute( ref  GXt_decimal37, ref  GXt_decimal38, ref  GXt_decimal39) ;
			AV60SDTCronograma.gxTpr_Hmuncomhde = GXt_decimal37;
			AV60SDTCronograma.gxTpr_Hmuncomhde = GXt_decimal39;
			GXt_decimal40 = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
			GXt_decimal41 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal42 = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
			new pcantdecimal(context ).execute( ref  GXt_decimal40, ref  GXt_decimal41, ref  GXt_decimal42) ;
			AV60SDTCronograma.gxTpr_Hmcanthsdiarias = GXt_decimal40;
			AV60SDTCronograma.gxTpr_Hmcanthsdiarias = GXt_decimal42;
			GXt_decimal43 = AV60SDTCronograma.gxTpr_Hminihnoc;
			GXt_decimal44 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal45 = AV60SDTCronograma.gxTpr_Hminihnoc;
			new pcantdecimal(context ).execute( ref  GXt_decimal43, ref  GXt_decimal44, ref  GXt_decimal45) ;
			AV60SDTCronograma.gxTpr_Hminihnoc = GXt_decimal43;
			AV60SDTCronograma.gxTpr_Hminihnoc = GXt_decimal45;
			GXt_decimal46 = AV60SDTCronograma.gxTpr_Hmfinhnoc;
			GXt_decimal47 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal48 = AV60SDTCronograma.gxTpr_Hmfinhnoc;
			new pcantdecimal(context ).execute( ref  GXt_decimal46, ref  GXt_decimal47, ref  GXt_decimal48) ;
			AV60SDTCronograma.gxTpr_Hmfinhnoc = GXt_decimal46;
			AV60SDTCronograma.gxTpr_Hmfinhnoc = GXt_decimal48;
			GXt_decimal49 = AV60SDTCronograma.gxTpr_Hmtolentrada;
			GXt_decimal50 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal51 = AV60SDTCronograma.gxTpr_Hmtolentrada;
			new pcantdecimal(context ).execute( ref  GXt_decimal49, ref  GXt_decimal50, ref  GXt_decimal51) ;
			AV60SDTCronograma.gxTpr_Hmtolentrada = GXt_decimal49;
			AV60SDTCronograma.gxTpr_Hmtolentrada = GXt_decimal51;
			GXt_decimal52 = AV60SDTCronograma.gxTpr_Hmtolsalida;
			GXt_decimal53 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal54 = AV60SDTCronograma.gxTpr_Hmtolsalida;
			new pcantdecimal(context ).execute( ref  GXt_decimal52, ref  GXt_decimal53, ref  GXt_decimal54) ;
			AV60SDTCronograma.gxTpr_Hmtolsalida = GXt_decimal52;
			AV60SDTCronograma.gxTpr_Hmtolsalida = GXt_decimal54;
			GXt_decimal55 = AV60SDTCronograma.gxTpr_Hmhsextrasaut;
			GXt_decimal56 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal57 = AV60SDTCronograma.gxTpr_Hmhsextrasaut;
			new pcantdecimal(context ).execute( ref  GXt_decimal55, ref  GXt_decimal56, ref  GXt_decimal57) ;
			AV60SDTCronograma.gxTpr_Hmhsextrasaut = GXt_decimal55;
			AV60SDTCronograma.gxTpr_Hmhsextrasaut = GXt_decimal57;
			GXt_decimal58 = AV60SDTCronograma.gxTpr_Hmhsextrasautantes;
			GXt_decimal59 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal60 = AV60SDTCronograma.gxTpr_Hmhsextrasautantes;
			new pcantdecimal(context ).execute( ref  GXt_decimal58, ref  GXt_decimal59, ref  GXt_decimal60) ;
			AV60SDTCronograma.gxTpr_Hmhsextrasautantes = GXt_decimal58;
			AV60SDTCronograma.gxTpr_Hmhsextrasautantes = GXt_decimal60;
			GXt_decimal61 = AV60SDTCronograma.gxTpr_Hmminhnoc;
			GXt_decimal62 = (decimal)(Convert.ToDecimal(0.60));
			GXt_decimal63 = AV60SDTCronograma.gxTpr_Hmminhnoc;
			new pcantdecimal(context ).execute( ref  GXt_decimal61, ref  GXt_decimal62, ref  GXt_decimal63) ;
			AV60SDTCronograma.gxTpr_Hmminhnoc = GXt_decimal61;
			AV60SDTCronograma.gxTpr_Hmminhnoc = GXt_decimal63;
			// The four scheduled times are converted with the same mode "D" as the marks, so
			// scheduled and marked times can be subtracted from each other directly.
			GXt_decimal64 = AV60SDTCronograma.gxTpr_Hmhing1;
			GXt_decimal65 = AV60SDTCronograma.gxTpr_Hmhsal1;
			GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhing2;
			GXt_decimal67 = AV60SDTCronograma.gxTpr_Hmhsal2;
			new pcnvhrdecmin(context ).execute(  "D", ref  GXt_decimal64, ref  GXt_decimal65, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV60SDTCronograma.gxTpr_Hmhing1 = GXt_decimal64;
			AV60SDTCronograma.gxTpr_Hmhsal1 = GXt_decimal65;
			AV60SDTCronograma.gxTpr_Hmhing2 = GXt_decimal66;
			AV60SDTCronograma.gxTpr_Hmhsal2 = GXt_decimal67;
			// A night window whose end is at or before its start is turned into one increasing
			// interval by adding 24 to the end. Example: start 22 and end 6 become 22 and 30. A
			// zero start or zero end leaves the window as it is.
			if ( (AV60SDTCronograma.gxTpr_Hmfinhnoc <= AV60SDTCronograma.gxTpr_Hminihnoc) && (AV60SDTCronograma.gxTpr_Hminihnoc != Convert.ToDecimal(0)) && (AV60SDTCronograma.gxTpr_Hmfinhnoc != Convert.ToDecimal(0)) )
			{
				AV60SDTCronograma.gxTpr_Hmfinhnoc = (decimal)(AV60SDTCronograma.gxTpr_Hmfinhnoc+24);
			}
			// The GXt temporaries are reused in reverse order here. pdethrotativo receives the
			// four scheduled times by ref together with the first working entry mark and the
			// schedule's Hmhrajuste and Hmhrredondeo values. The four times it leaves behind
			// become the schedule used from here on.
			GXt_decimal67 = AV60SDTCronograma.gxTpr_Hmhing1;
			GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhsal1;
			GXt_decimal65 = AV60SDTCronograma.gxTpr_Hmhing2;
			GXt_decimal64 = AV60SDTCronograma.gxTpr_Hmhsal2;
			new pdethrotativo(context ).execute( ref  GXt_decimal67, ref  GXt_decimal66, ref  GXt_decimal65, ref  GXt_decimal64,  AV8MarHIng1,  AV60SDTCronograma.gxTpr_Hmhrajuste,  AV60SDTCronograma.gxTpr_Hmhrredondeo) ;
			AV60SDTCronograma.gxTpr_Hmhing1 = GXt_decimal67;
			AV60SDTCronograma.gxTpr_Hmhsal1 = GXt_decimal66;
			AV60SDTCronograma.gxTpr_Hmhing2 = GXt_decimal65;
			AV60SDTCronograma.gxTpr_Hmhsal2 = GXt_decimal64;
			// A schedule that has an id but a zeroed first pair gets its expected times built from
			// the marks. The first scheduled entry becomes the first marked entry.
			if ( ( AV60SDTCronograma.gxTpr_Hmid != 0 ) && ( AV60SDTCronograma.gxTpr_Hmhing1 == Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmhsal1 == Convert.ToDecimal( 0 )) )
			{
				AV60SDTCronograma.gxTpr_Hmhing1 = AV8MarHIng1;
				// With Hmcanthsdiarias 0, the marked pairs are taken as the schedule exactly as
				// recorded.
				if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ))
				{
					AV60SDTCronograma.gxTpr_Hmhsal1 = AV9MarHSal1;
					AV60SDTCronograma.gxTpr_Hmhing2 = AV10MarHIng2;
					AV60SDTCronograma.gxTpr_Hmhsal2 = AV11MarHSal2;
				}
				else
				{
					// Only one marked pair: the scheduled exit is entry plus Hmcanthsdiarias.
					// Example: entry 9 and 8 daily hours give the block 9 to 17, with the second
					// pair cleared.
					if ( ( AV10MarHIng2 == Convert.ToDecimal( 0 )) && ( AV11MarHSal2 == Convert.ToDecimal( 0 )) )
					{
						AV60SDTCronograma.gxTpr_Hmhsal1 = (decimal)(AV8MarHIng1+AV60SDTCronograma.gxTpr_Hmcanthsdiarias);
						AV60SDTCronograma.gxTpr_Hmhing2 = 0;
						AV60SDTCronograma.gxTpr_Hmhsal2 = 0;
					}
					else
					{
						// Two marked pairs where the daily amount runs past the first marked exit:
						// the first block is kept as marked and the second ends when the
						// remainder, less Hmdpduracion, is used up. Example: marks 8–12 and 13–…,
						// 8 daily, Hmdpduracion 0.5 give a second exit of 13 + 8 − 4 − 0.5 = 16.5.
						if ( (AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmcanthsdiarias>AV9MarHSal1) )
						{
							AV60SDTCronograma.gxTpr_Hmhsal1 = AV9MarHSal1;
							AV60SDTCronograma.gxTpr_Hmhing2 = AV10MarHIng2;
							AV60SDTCronograma.gxTpr_Hmhsal2 = (decimal)(AV10MarHIng2+AV60SDTCronograma.gxTpr_Hmcanthsdiarias-(AV9MarHSal1-AV8MarHIng1)-AV60SDTCronograma.gxTpr_Hmdpduracion);
						}
						else
						{
							// Otherwise the whole daily amount fits in the first block. Example:
							// entry 8, daily 8, Hmdpduracion 0.5 give a first exit of 15.5. The
							// second scheduled pair collapses to a zero-length block at the second
							// marked entry.
							AV60SDTCronograma.gxTpr_Hmhsal1 = (decimal)(AV8MarHIng1+AV60SDTCronograma.gxTpr_Hmcanthsdiarias-AV60SDTCronograma.gxTpr_Hmdpduracion);
							AV60SDTCronograma.gxTpr_Hmhsal2 = AV10MarHIng2;
							AV60SDTCronograma.gxTpr_Hmhing2 = AV10MarHIng2;
						}
					}
				}
			}
			// An entry that is late by no more than Hmtolentrada is snapped to the scheduled
			// entry. Example: scheduled 8, tolerance 0.25: a mark of 8.2 becomes 8, while 8.3 is
			// kept. The Real copy keeps 8.2 for MHLTarde.
			if ( AV60SDTCronograma.gxTpr_Hmtolentrada != Convert.ToDecimal( 0 ))
			{
				if ( ( AV8MarHIng1 > AV60SDTCronograma.gxTpr_Hmhing1 ) && ( (AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1)<=AV60SDTCronograma.gxTpr_Hmtolentrada ) )
				{
					AV8MarHIng1 = AV60SDTCronograma.gxTpr_Hmhing1;
				}
				if ( ( AV10MarHIng2 > AV60SDTCronograma.gxTpr_Hmhing2 ) && ( (AV10MarHIng2-AV60SDTCronograma.gxTpr_Hmhing2)<=AV60SDTCronograma.gxTpr_Hmtolentrada ) )
				{
					AV10MarHIng2 = AV60SDTCronograma.gxTpr_Hmhing2;
				}
			}
			// An exit that is early by no more than Hmtolsalida is snapped to the scheduled exit,
			// in the same way as the entry tolerance above. Later exits are never changed here.
			if ( AV60SDTCronograma.gxTpr_Hmtolsalida != Convert.ToDecimal( 0 ))
			{
				if ( ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( (AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1)<=AV60SDTCronograma.gxTpr_Hmtolsalida ) )
				{
					AV9MarHSal1 = AV60SDTCronograma.gxTpr_Hmhsal1;
				}
				if ( ( AV11MarHSal2 < AV60SDTCronograma.gxTpr_Hmhsal2 ) && ( (AV60SDTCronograma.gxTpr_Hmhsal2-AV11MarHSal2)<=AV60SDTCronograma.gxTpr_Hmtolsalida ) )
				{
					AV11MarHSal2 = AV60SDTCronograma.gxTpr_Hmhsal2;
				}
			}
			// Day shift for a first scheduled block near the start of the day. When the working
			// entry lies within Hmhsextrasautantes + 1 of it, measured across the 24 boundary, all
			// working marks are moved back by 24.
			if ( (AV60SDTCronograma.gxTpr_Hmhing1 != Convert.ToDecimal( 0 )) || (AV60SDTCronograma.gxTpr_Hmhsal1 != Convert.ToDecimal( 0 )) )
			{
				// Example: scheduled entry 0.5, Hmhsextrasautantes 1 give a threshold of 0.5 − 1 −
				// 1 + 24 = 22.5, and 0.5 ≤ 2 holds. An entry of 23 becomes −1, which compares as
				// 1.5 before the scheduled entry.
				if ( (AV8MarHIng1 >= AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmhsextrasautantes-1+24) && (AV60SDTCronograma.gxTpr_Hmhing1 <= (AV60SDTCronograma.gxTpr_Hmhsextrasautantes+1)) )
				{
					AV8MarHIng1 = (decimal)(AV8MarHIng1-24);
					AV9MarHSal1 = (decimal)(AV9MarHSal1-24);
					// The second pair is shifted only when it is set, so an absent pair stays at 0
					// and is still read as "not marked" by the branch tests below.
					if ( (AV10MarHIng2 != Convert.ToDecimal( 0 )) || (AV11MarHSal2 != Convert.ToDecimal( 0 )) )
					{
						AV10MarHIng2 = (decimal)(AV10MarHIng2-24);
						AV11MarHSal2 = (decimal)(AV11MarHSal2-24);
					}
				}
			}
			// All per-run accumulators start at zero and both flags at "N". Several branches below
			// only add to these, so they must be reset before branching.
			AV47MarHsNormales = 0;
			AV44MarHsExtras = 0;
			AV46MarHsNocturnas = 0;
			AV43MarHsExtnocturnas = 0;
			AV45MarHsFaltadas = 0;
			AV33MarDiaFaltado = 0;
			AV48MarJornalTra = 0;
			AV30HsExtrasExcedidas = "N";
			AV72TrabajoDeMas = "N";
			AV31HsExtRestantes = 0;
			AV15CntLLegadasTarde = 0;
			AV16CntMinutosTarde = 0;
			AV41MarHsExtAntes = 0;
			AV42MarHsExtNocAntes = 0;
			AV73MarHsDPT = 0;
			AV74MarHsHDE = 0;
			AV55MHTotTrabajado = 0;
			AV52MHDescanso = 0;
			AV56MHTrabMas = 0;
			AV57MHTrabMenos = 0;
			AV53MHLTarde = 0;
			AV54MHRetAnterior = 0;
			AV50MCntLTarde = 0;
			AV51MCntRAnterior = 0;
			// No working marks at all: the day counts as missed, and the missed hours are the
			// whole scheduled time.
			if ( (AV8MarHIng1 == Convert.ToDecimal( 0 )) && (AV9MarHSal1 == Convert.ToDecimal( 0 )) && (AV10MarHIng2 == Convert.ToDecimal( 0 )) && (AV11MarHSal2 == Convert.ToDecimal( 0 )) )
			{
				AV33MarDiaFaltado = 1;
				if ( (AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && (AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) )
				{
					// One scheduled block: its length less Hmdnduracion. Example: 8–17 with
					// Hmdnduracion 1 gives 8.
					AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
				}
				else
				{
					// Two scheduled blocks: both lengths plus Hmdpduracion. Example: 8–12 and
					// 13–17 with Hmdpduracion 0.5 give 8.5.
					AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2+AV60SDTCronograma.gxTpr_Hmdpduracion);
				}
			}
			else
			{
				// At least one mark exists: a day worked. From here the code computes lateness,
				// then picks one of six branches on whether the second scheduled pair and the
				// second marked pair are set, and, for a single scheduled block, on Hmdnduracion.
				AV48MarJornalTra = 1;
				// Late-arrival count and minutes use the tolerance-snapped entries. Anything still
				// above scheduled entry plus tolerance counts in full. Example: scheduled 8,
				// tolerance 0.25, entry 8.5 give count 1 and minutes 0.5, not 0.25.
				if ( AV8MarHIng1 > AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmtolentrada )
				{
					AV15CntLLegadasTarde = 1;
					AV16CntMinutosTarde = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1);
				}
				// The second entry is tested only when a second scheduled block exists. Count and
				// minutes add to the first block's values.
				if ( (AV60SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0 )) || (AV60SDTCronograma.gxTpr_Hmhsal2 != Convert.ToDecimal( 0 )) )
				{
					if ( AV10MarHIng2 > AV60SDTCronograma.gxTpr_Hmhing2+AV60SDTCronograma.gxTpr_Hmtolentrada )
					{
						AV15CntLLegadasTarde = (short)(AV15CntLLegadasTarde+1);
						AV16CntMinutosTarde = (decimal)(AV16CntMinutosTarde+AV10MarHIng2-AV60SDTCronograma.gxTpr_Hmhing2);
					}
				}
				// MHLTarde and MCntLTarde use the Real entry with no tolerance. An entry of 8.2
				// against 8 therefore gives 0.2 and count 1, even though the late count above
				// stays 0.
				if ( AV37MarHIng1Real > AV60SDTCronograma.gxTpr_Hmhing1 )
				{
					AV53MHLTarde = (decimal)(AV37MarHIng1Real-AV60SDTCronograma.gxTpr_Hmhing1);
				}
				if ( AV37MarHIng1Real > AV60SDTCronograma.gxTpr_Hmhing1 )
				{
					AV50MCntLTarde = 1;
				}
				// Branch A: one scheduled block, both marked pairs set, and Hmdnduracion > 0. The
				// gap between the marked pairs is checked against that unpaid duration, and both
				// marked pairs are clipped to the single scheduled block.
				if ( (AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && (AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && ((AV10MarHIng2 != Convert.ToDecimal( 0 )) || (AV11MarHSal2 != Convert.ToDecimal( 0 ))) && (AV60SDTCronograma.gxTpr_Hmdnduracion > Convert.ToDecimal( 0 )) )
				{
					// Total worked is the sum of both Real pairs, and the break is the Real gap
					// between them. Only the part of the gap beyond Hmdnduracion is stored as
					// MarHsHDE.
					AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real+AV40MarHSal2Real-AV38MarHIng2Real);
					AV52MHDescanso = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real);
					if ( AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdnduracion > Convert.ToDecimal( 0 ))
					{
						AV74MarHsHDE = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdnduracion);
					}
					// The daily target is the scheduled span less Hmdnduracion, unless
					// Hmcanthsdiarias gives it directly.
					if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ))
					{
						AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
					}
					else
					{
						AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
					}
					// The worked-minus-target difference is split by sign. Example: 8.5 worked
					// against 8 gives TrabMas 0.5; 7.75 gives TrabMenos 0.25. The other figure is
					// 0.
					if ( AV55MHTotTrabajado-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ))
					{
						AV56MHTrabMas = (decimal)(AV55MHTotTrabajado-AV22HMCantHsDiarias);
						AV57MHTrabMenos = 0;
					}
					else
					{
						AV56MHTrabMas = 0;
						AV57MHTrabMenos = (decimal)(-(AV55MHTotTrabajado-AV22HMCantHsDiarias));
					}
					// An early leave is measured from the second block's Real exit to the
					// scheduled exit, and sets the early-leave count to 1.
					if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
					{
						AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV40MarHSal2Real);
						AV51MCntRAnterior = 1;
					}
					// Fires only when the working entry is strictly more than 0.5 before the
					// scheduled entry, so an entry exactly 0.5 early gives no warning. The message
					// text pairs this margin with thirty minutes.
					if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 - 0.5m )
					{
						Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
						AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
					}
					// A break longer than Hmdnduracion plus Hmtoldespago gives a warning. A
					// shorter one has the second entry reset to first exit plus Hmdnduracion.
					// Example: exit 12, re-entry 12.6, Hmdnduracion 0.5, Hmtoldespago 0.25: 0.6 ≤
					// 0.75, so re-entry becomes 12.5.
					if ( AV10MarHIng2-AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmdnduracion+AV60SDTCronograma.gxTpr_Hmtoldespago )
					{
						Gx_msg = "AVISO: Tomó más descanso no pago del permitido";
						AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
					}
					else
					{
						AV10MarHIng2 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdnduracion);
					}
					// The first marked pair counts only when it overlaps the scheduled block. It
					// is clipped to the later start and earlier end. Example: scheduled 8–17,
					// marks 7.5–12 give 8–12, which is 4 normal hours.
					if ( (AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhsal1) && (AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhing1) )
					{
						if ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 )
						{
							AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
							if ( AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmhsal1 )
							{
								AV59Sal = AV9MarHSal1;
							}
							else
							{
								AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
							}
						}
						else
						{
							AV68Ent = AV8MarHIng1;
							if ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 )
							{
								AV59Sal = AV9MarHSal1;
							}
							else
							{
								AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
							}
						}
						// Normal hours take the clipped interval. AV68Ent and AV59Sal stay set for
						// the S111 call that follows, which measures the night part of the same
						// interval.
						AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) { cleanup(); return; }
						// With Hmnoccomplemento 0, night hours are moved out of normal hours. With
						// 1, they are reported as night hours but also stay inside normal hours.
						// This rule is repeated after every S111 call below.
						if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
						{
							AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
						}
						AV46MarHsNocturnas = AV58Noc;
						// horasMarcadas runs from the clipped start to the actual exit, so time
						// after the scheduled end counts here but not in normal hours. The
						// later-extras step uses that difference.
						AV29horasMarcadas = (decimal)(AV9MarHSal1-AV68Ent);
					}
					else
					{
						// A pair that does not overlap contributes nothing. Both totals are reset
						// here because this is the first pair.
						AV47MarHsNormales = 0;
						AV29horasMarcadas = 0;
						Gx_msg = "AVISO: Primer juego de marcas fuera del horario, serán ignoradas";
						AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
					}
					// The second marked pair is clipped against the same single scheduled block,
					// and its amounts are added to the first pair's.
					if ( (AV10MarHIng2 < AV60SDTCronograma.gxTpr_Hmhsal1) && (AV11MarHSal2 > AV60SDTCronograma.gxTpr_Hmhing1) )
					{
						if ( AV10MarHIng2 <= AV60SDTCronograma.gxTpr_Hmhing1 )
						{
							AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
							if ( AV11MarHSal2 <= AV60SDTCronograma.gxTpr_Hmhsal1 )
							{
								AV59Sal = AV11MarHSal2;
							}
							else
							{
								AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
							}
						}
						else
						{
							AV68Ent = AV10MarHIng2;
							if ( AV11MarHSal2 < AV60SDTCronograma.gxTpr_Hmhsal1 )
							{
								AV59Sal = AV11MarHSal2;
							}
							else
							{
								AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
							}
						}
						AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV59Sal-AV68Ent);
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) { cleanup(); return; }
						if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
						{
							AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
						}
						AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
						AV29horasMarcadas = (decimal)(AV29horasMarcadas+AV11MarHSal2-AV68Ent);
					}
					else
					{
						Gx_msg = "AVISO: Segundo juego de marcas fuera del horario, serán ignoradas";
						AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
					}
					// With Hmredaplidp 0, normal and night hours are rounded here, before the
					// compliance and extras checks. predond gets the unit and mode by ref and
					// leaves the rounded value in its fourth argument, which is copied back. With
					// 1, rounding happens once at the end instead.
					if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
					{
						GXt_decimal67 = AV47MarHsNormales;
						GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
						GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
						new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
						AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
						AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
						AV47MarHsNormales = GXt_decimal67;
						GXt_decimal67 = AV46MarHsNocturnas;
						GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
						GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
						new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
						AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
						AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
						AV46MarHsNocturnas = GXt_decimal67;
					}
					// No break time is credited in this branch, so the extras formula below adds 0
					// for it.
					AV28horasDescanso = 0;
					// Compliance means the counted hours reach the scheduled span less
					// Hmdnduracion, with night hours included only when Hmnoccomplemento is 0.
					// Example: 8–17 with Hmdnduracion 1 needs 8.
					if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion) ) )
					{
						AV63cumplioHorario = 1;
					}
					else
					{
						AV63cumplioHorario = 0;
					}
					// Extras are computed only when the schedule was met or Hmhsextcumplio is 1,
					// and only when the cap Hmhsextrasaut is positive.
					if ( (AV63cumplioHorario == 1) || (AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1) )
					{
						if ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ))
						{
							// Early extras run from the entry to the scheduled entry, only when
							// Hmhsextantes is "S". A window below Hmhsextmin gives 0.
							if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
							{
								if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
								{
									AV68Ent = AV8MarHIng1;
									AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
									if ( AV59Sal-AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
									{
										AV41MarHsExtAntes = 0;
									}
									else
									{
										// A window over the cap keeps only its last part and sets
										// the flag to "S". Example: entry 6, scheduled 8, cap 1.5:
										// start 6.5, early extras 1.5. The flag then skips the
										// later-extras step.
										if ( AV59Sal-AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
										{
											AV30HsExtrasExcedidas = "S";
											AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
										}
										AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										// The night share of the early window is kept apart, so
										// the folding step below can move it out of the day-extras
										// count.
										AV42MarHsExtNocAntes = AV58Noc;
									}
								}
								else
								{
									AV41MarHsExtAntes = 0;
								}
							}
							if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
							{
								if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
								{
									// Later extras are marked time plus credited break less
									// counted hours. Example: scheduled 8–17, marks 8–12 and
									// 12.5–18 give normal 4 + 4.5 = 8.5 and marked 4 + 5.5 = 9.5,
									// so 1 extra.
									AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV46MarHsNocturnas));
								}
								else
								{
									AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-AV47MarHsNormales);
								}
								// The extras interval is placed at the end of the last marked
								// pair, so that S111 measures the night part of the latest hours
								// worked.
								AV68Ent = (decimal)(AV11MarHSal2-AV44MarHsExtras);
								AV59Sal = AV11MarHSal2;
								if ( AV44MarHsExtras >= AV60SDTCronograma.gxTpr_Hmhsextmin )
								{
									// Early and later extras together are capped at Hmhsextrasaut.
									// Example: later 1.5, early 1, cap 2: later becomes 1 and the
									// interval ends 1 after its start.
									if ( AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
									{
										AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
										AV44MarHsExtras = (decimal)(AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
									}
									if ( AV44MarHsExtras > Convert.ToDecimal( 0 ))
									{
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
										}
										AV43MarHsExtnocturnas = AV58Noc;
									}
								}
								else
								{
									AV44MarHsExtras = 0;
								}
							}
							// Early extras are folded in last. Their night share is removed from
							// day extras only when Hmnoccomplemento is 0, and is added to night
							// extras in either mode.
							if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ))
							{
								if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
								{
									AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
								}
								AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
								AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
							}
						}
					}
					// Missed hours are the scheduled span less counted hours and Hmdnduracion.
					// Example: 8–17, Hmdnduracion 1, 7 counted give 1.
					if ( AV63cumplioHorario == 0 )
					{
						Gx_msg = "AVISO: No cumplió el horario";
						AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
						if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
						{
							AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-(AV47MarHsNormales+AV46MarHsNocturnas)-AV60SDTCronograma.gxTpr_Hmdnduracion);
						}
						else
						{
							AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV47MarHsNormales-AV60SDTCronograma.gxTpr_Hmdnduracion);
						}
					}
					// Over-fulfilment would make missed hours negative, so they are floored at 0.
					if ( AV45MarHsFaltadas < Convert.ToDecimal( 0 ))
					{
						AV45MarHsFaltadas = 0;
					}
				}
				else
				{
					// Branch B: one scheduled block, one marked pair, and Hmdnduracion > 0. The
					// unpaid break was not marked, so Hmdnduracion is taken off the end of the
					// counted interval. The four sub-cases below are tested in order, and the
					// first that matches is used.
					if ( (AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && (AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && (AV10MarHIng2 == Convert.ToDecimal( 0 )) && (AV11MarHSal2 == Convert.ToDecimal( 0 )) && (AV60SDTCronograma.gxTpr_Hmdnduracion > Convert.ToDecimal( 0 )) )
					{
						// Total worked already has Hmdnduracion removed, so the target below
						// subtracts it too and the two figures compare like for like.
						AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real-AV60SDTCronograma.gxTpr_Hmdnduracion);
						AV52MHDescanso = 0;
						if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ))
						{
							AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
						}
						else
						{
							AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
						}
						if ( AV55MHTotTrabajado-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ))
						{
							AV56MHTrabMas = (decimal)(AV55MHTotTrabajado-AV22HMCantHsDiarias);
							AV57MHTrabMenos = 0;
						}
						else
						{
							AV56MHTrabMas = 0;
							AV57MHTrabMenos = (decimal)(-(AV55MHTotTrabajado-AV22HMCantHsDiarias));
						}
						if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
						{
							AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV39MarHSal1Real);
							AV51MCntRAnterior = 1;
						}
						// The pair covers the whole block: normal hours are the scheduled span
						// less Hmdnduracion. Example: 8–17 with 1 gives 8, with the night part
						// taken over 8–16.
						if ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1 ) )
						{
							AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
							AV59Sal = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
							AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) { cleanup(); return; }
							if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
							{
								AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
							}
							AV46MarHsNocturnas = AV58Noc;
							if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
							{
								GXt_decimal67 = AV47MarHsNormales;
								GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
								GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
								new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
								AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
								AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
								AV47MarHsNormales = GXt_decimal67;
								GXt_decimal67 = AV46MarHsNocturnas;
								GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
								GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
								new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
								AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
								AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
								AV46MarHsNocturnas = GXt_decimal67;
							}
							// Same early-entry warning as before, written as entry + 0.50 <
							// scheduled entry; an entry exactly 0.5 early again gives no warning.
							if ( AV8MarHIng1+0.50m < AV60SDTCronograma.gxTpr_Hmhing1 )
							{
								Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
								AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
							}
						}
						else
						{
							// The pair lies inside the block. Example: scheduled 8–17, marks
							// 8.5–16, Hmdnduracion 1: normal hours 16 − 1 − 8.5 = 6.5.
							if ( ( AV8MarHIng1 >= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmhsal1 ) )
							{
								AV68Ent = AV8MarHIng1;
								AV59Sal = (decimal)(AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
								AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) { cleanup(); return; }
								if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
								{
									AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
								}
								AV46MarHsNocturnas = AV58Noc;
								if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
								{
									GXt_decimal67 = AV47MarHsNormales;
									GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
									GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
									new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
									AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
									AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
									AV47MarHsNormales = GXt_decimal67;
									GXt_decimal67 = AV46MarHsNocturnas;
									GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
									GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
									new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
									AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
									AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
									AV46MarHsNocturnas = GXt_decimal67;
								}
								// In that example, missed hours are 0.5 late + 1 early − 1 = 0.5.
								// Hmdnduracion is subtracted again here, on top of its removal
								// from normal hours.
								AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
								Gx_msg = "AVISO: No cumplió el horario";
								AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
							}
							else
							{
								// Early entry and early exit: counting starts at the scheduled
								// entry. Missed hours are the early leave less Hmdnduracion,
								// floored at 0 below.
								if ( ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhing1 ) )
								{
									AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
									AV59Sal = (decimal)(AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
									AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) { cleanup(); return; }
									if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
									{
										AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
									}
									AV46MarHsNocturnas = AV58Noc;
									if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
									{
										GXt_decimal67 = AV47MarHsNormales;
										GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
										GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
										new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
										AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
										AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
										AV47MarHsNormales = GXt_decimal67;
										GXt_decimal67 = AV46MarHsNocturnas;
										GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
										GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
										new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
										AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
										AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
										AV46MarHsNocturnas = GXt_decimal67;
									}
									AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
									Gx_msg = "AVISO: No cumplió el horario";
									AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
								}
								else
								{
									// Late entry and late exit: counting runs from the entry to
									// the scheduled exit less Hmdnduracion. Missed hours are the
									// lateness less Hmdnduracion.
									if ( ( AV8MarHIng1 > AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) )
									{
										AV68Ent = AV8MarHIng1;
										AV59Sal = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
										AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = AV58Noc;
										if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
										{
											GXt_decimal67 = AV47MarHsNormales;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
											new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
											AV47MarHsNormales = GXt_decimal67;
											GXt_decimal67 = AV46MarHsNocturnas;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
											new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
											AV46MarHsNocturnas = GXt_decimal67;
										}
										AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
										Gx_msg = "AVISO: Entró después de la hora de entrada y salió después de la hora de salida";
										AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
									}
									else
									{
										// None of the overlap shapes matched, for example a pair
										// entirely outside the block: the whole span less
										// Hmdnduracion is missed, and only a warning is added.
										AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
										Gx_msg = "Marcas de entrada y salida no corresponden con el horario";
										AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
									}
								}
							}
						}
						if ( AV45MarHsFaltadas < Convert.ToDecimal( 0 ))
						{
							AV45MarHsFaltadas = 0;
						}
						// Every run that reaches this point gets this error, because the single
						// marked pair never records the unpaid break.
						Gx_msg = "No marcó el descanso no pago";
						AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
						// Extras require the cap to be positive and the block fully covered, or
						// else Hmhsextcumplio 1 on its own.
						if ( ((AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 )) && (AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1) && (AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1)) || (AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1) )
						{
							if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
							{
								AV68Ent = AV8MarHIng1;
								AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
								if ( AV59Sal-AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
								{
									AV41MarHsExtAntes = 0;
								}
								else
								{
									if ( AV59Sal-AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
									{
										AV30HsExtrasExcedidas = "S";
										AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
									}
									AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) { cleanup(); return; }
									AV42MarHsExtNocAntes = AV58Noc;
								}
							}
							// Later extras run from the scheduled exit to the marked exit.
							// Example: 17 to 18.5 with minimum 0.5 and cap 1 is cut to 17–18,
							// giving 1.
							if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
							{
								AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal1;
								AV59Sal = AV9MarHSal1;
								if ( AV59Sal-AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
								{
									if ( AV59Sal-AV68Ent+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
									{
										AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
									}
									AV44MarHsExtras = (decimal)(AV59Sal-AV68Ent);
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) { cleanup(); return; }
									if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
									{
										AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
									}
									AV43MarHsExtnocturnas = AV58Noc;
								}
								else
								{
									AV44MarHsExtras = 0;
								}
							}
							if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ))
							{
								if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
								{
									AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
								}
								AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
								AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
							}
						}
					}
					else
					{
						// Branch C: one scheduled block, one marked pair, and Hmdnduracion not
						// positive. Hmdpduracion is handled as a break that can be credited into
						// normal hours once Hmdpminimo is met.
						if ( (AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && (AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && (AV10MarHIng2 == Convert.ToDecimal( 0 )) && (AV11MarHSal2 == Convert.ToDecimal( 0 )) )
						{
							AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real);
							AV52MHDescanso = 0;
							if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ))
							{
								AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1);
							}
							else
							{
								AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
							}
							// Hmdpduracion is added to total worked before comparing with the
							// target. Example: 7.5 worked, 0.5 credited, target 8 gives 0 in both
							// directions.
							if ( AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ))
							{
								AV56MHTrabMas = (decimal)(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias);
								AV57MHTrabMenos = 0;
							}
							else
							{
								AV56MHTrabMas = 0;
								AV57MHTrabMenos = (decimal)(-(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias));
							}
							if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
							{
								AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV39MarHSal1Real);
								AV51MCntRAnterior = 1;
							}
							// MarHsDPT starts as the full Hmdpduracion when total worked reaches
							// Hmdpminimo. The sub-cases below zero it again once the duration is
							// credited into normal hours.
							if ( ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmdpminimo <= AV55MHTotTrabajado ) )
							{
								AV73MarHsDPT = AV60SDTCronograma.gxTpr_Hmdpduracion;
							}
							// Counts as covering the block when the exit plus Hmdpduracion reaches
							// the scheduled exit. Example: scheduled 8–16, Hmdpduracion 0.5, marks
							// 8–15.5: 15.5 + 0.5 ≥ 16.
							if ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion >= AV60SDTCronograma.gxTpr_Hmhsal1 ) )
							{
								AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
								AV59Sal = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmdpduracion);
								AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) { cleanup(); return; }
								if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
								{
									AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
								}
								AV46MarHsNocturnas = AV58Noc;
								if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
								{
									GXt_decimal67 = AV47MarHsNormales;
									GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
									GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
									new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
									AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
									AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
									AV47MarHsNormales = GXt_decimal67;
									GXt_decimal67 = AV46MarHsNocturnas;
									GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
									GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
									new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
									AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
									AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
									AV46MarHsNocturnas = GXt_decimal67;
								}
								// When counted hours reach Hmdpminimo, Hmdpduracion moves into
								// normal hours and out of MarHsDPT. Its night part is taken over
								// the last Hmdpduracion of the block. Example: 7.5 with minimum 4
								// becomes 8.
								if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) )
								{
									AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
									AV73MarHsDPT = 0;
									AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
									AV68Ent = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hmdpduracion);
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) { cleanup(); return; }
									if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
									{
										AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
									}
									AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
									// The working exit is pushed forward by the credited duration,
									// so the later-extras window below, which starts at the
									// scheduled exit, does not count the credited time twice.
									AV9MarHSal1 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
								}
								if ( AV8MarHIng1+0.50m < AV60SDTCronograma.gxTpr_Hmhing1 )
								{
									Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
									AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
								}
							}
							else
							{
								// The pair lies inside the block: normal hours are the marked
								// span. With credit, missed hours drop by Hmdpduracion. Example:
								// scheduled 8–16, marks 8.5–15, 0.5 credited: 0.5 + 1 − 0.5 = 1
								// missed.
								if ( ( AV8MarHIng1 >= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmhsal1 ) )
								{
									AV68Ent = AV8MarHIng1;
									AV59Sal = AV9MarHSal1;
									AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) { cleanup(); return; }
									if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
									{
										AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
									}
									AV46MarHsNocturnas = AV58Noc;
									if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
									{
										GXt_decimal67 = AV47MarHsNormales;
										GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
										GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
										new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
										AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
										AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
										AV47MarHsNormales = GXt_decimal67;
										GXt_decimal67 = AV46MarHsNocturnas;
										GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
										GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
										new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
										AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
										AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
										AV46MarHsNocturnas = GXt_decimal67;
									}
									if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) )
									{
										AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
										AV73MarHsDPT = 0;
										AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
										AV68Ent = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hmdpduracion);
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
										AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdpduracion);
										AV9MarHSal1 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
									}
									else
									{
										// Without credit, missed hours are simply the lateness
										// plus the early leave, for example 0.5 + 1 = 1.5.
										AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1);
									}
									Gx_msg = "AVISO: No cumplió el horario";
									AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
								}
								else
								{
									// Early entry and early exit: counting starts at the scheduled
									// entry. Missed hours are the early leave, less Hmdpduracion
									// when credited.
									if ( ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhing1 ) )
									{
										AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
										AV59Sal = AV9MarHSal1;
										AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = AV58Noc;
										if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
										{
											GXt_decimal67 = AV47MarHsNormales;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
											new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
											AV47MarHsNormales = GXt_decimal67;
											GXt_decimal67 = AV46MarHsNocturnas;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
											new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
											AV46MarHsNocturnas = GXt_decimal67;
										}
										if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
											AV73MarHsDPT = 0;
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
											AV68Ent = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hmdpduracion);
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) { cleanup(); return; }
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
											}
											AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
											AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdpduracion);
											AV9MarHSal1 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
										}
										else
										{
											AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1);
										}
										Gx_msg = "AVISO: No cumplió el horario";
										AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
									}
									else
									{
										// Late entry and late exit: counting runs to the scheduled
										// exit. Missed hours are the lateness, less Hmdpduracion
										// when credited.
										if ( ( AV8MarHIng1 > AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) )
										{
											AV68Ent = AV8MarHIng1;
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
											AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) { cleanup(); return; }
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
											}
											AV46MarHsNocturnas = AV58Noc;
											if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
											{
												GXt_decimal67 = AV47MarHsNormales;
												GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
												GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
												new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
												AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
												AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
												AV47MarHsNormales = GXt_decimal67;
												GXt_decimal67 = AV46MarHsNocturnas;
												GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
												GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
												new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
												AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
												AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
												AV46MarHsNocturnas = GXt_decimal67;
											}
											if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) )
											{
												AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
												AV73MarHsDPT = 0;
												AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
												AV68Ent = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hmdpduracion);
												/* Execute user subroutine: S111 */
												S111 ();
												if (returnInSub) { cleanup(); return; }
												if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
												{
													AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
												}
												AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
												AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdpduracion);
												AV9MarHSal1 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
											}
											else
											{
												AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1);
											}
											Gx_msg = "AVISO: Entró después de la hora de entrada y salió después de la hora de salida";
											AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
										}
										else
										{
											// With no overlap shape matched, the whole span is
											// missed, and in this branch the mismatch message goes
											// to the errors list.
											AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1);
											Gx_msg = "Marcas de entrada y salida no corresponden con el horario";
											AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
										}
									}
								}
							}
							// Same extras gate as branch B. The later-extras window uses the
							// working exit, which may already have been pushed forward by
							// Hmdpduracion above.
							if ( (AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 )) && ( ((AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1) && (AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1)) || (AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1) ) )
							{
								if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
								{
									AV68Ent = AV8MarHIng1;
									AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
									if ( AV59Sal-AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
									{
										AV41MarHsExtAntes = 0;
									}
									else
									{
										if ( AV59Sal-AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
										{
											AV30HsExtrasExcedidas = "S";
											AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
										}
										AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										AV42MarHsExtNocAntes = AV58Noc;
									}
								}
								if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
								{
									AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal1;
									AV59Sal = AV9MarHSal1;
									if ( AV59Sal-AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
									{
										if ( AV59Sal-AV68Ent+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
										{
											AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
										}
										AV44MarHsExtras = (decimal)(AV59Sal-AV68Ent);
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
										}
										AV43MarHsExtnocturnas = AV58Noc;
									}
									else
									{
										AV44MarHsExtras = 0;
									}
								}
								if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ))
								{
									if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
									{
										AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
									}
									AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
									AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
								}
							}
						}
						else
						{
							// Branch D: one scheduled block, both marked pairs set, and
							// Hmdnduracion not positive. The marked gap is compared with
							// Hmdpduracion, and a short gap can shift the second pair later.
							if ( (AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && (AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && ( (AV10MarHIng2 != Convert.ToDecimal( 0 )) || (AV11MarHSal2 != Convert.ToDecimal( 0 )) ) )
							{
								AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real+AV40MarHSal2Real-AV38MarHIng2Real);
								AV52MHDescanso = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real);
								if ( AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ))
								{
									AV74MarHsHDE = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdpduracion);
								}
								// MarHsDPT is the part of Hmdpduracion the marked break did not
								// use. Example: Hmdpduracion 0.5 with a 0.25 break gives 0.25.
								if ( (AV60SDTCronograma.gxTpr_Hmdpduracion > AV52MHDescanso) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) )
								{
									AV73MarHsDPT = (decimal)(AV60SDTCronograma.gxTpr_Hmdpduracion-AV52MHDescanso);
								}
								if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ))
								{
									AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1);
								}
								else
								{
									AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
								}
								if ( AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ))
								{
									AV56MHTrabMas = (decimal)(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias);
									AV57MHTrabMenos = 0;
								}
								else
								{
									AV56MHTrabMas = 0;
									AV57MHTrabMenos = (decimal)(-(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias));
								}
								if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
								{
									AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV40MarHSal2Real);
								}
								if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
								{
									AV51MCntRAnterior = 1;
								}
								// Split marks against a schedule without Hmdpduracion only add a
								// warning; the hours are still computed.
								if ( AV60SDTCronograma.gxTpr_Hmdpduracion == Convert.ToDecimal( 0 ))
								{
									Gx_msg = "AVISO: Tiene horario corrido sin descanso pago y marcas partidas";
									AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
								}
								if ( AV8MarHIng1+0.50m < AV60SDTCronograma.gxTpr_Hmhing1 )
								{
									Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
									AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
								}
								// A gap just over Hmdpduracion, by no more than Hmtoldespago, is
								// normalized to exactly Hmdpduracion. Example: exit 12, re-entry
								// 12.6, 0.5 and 0.25: re-entry becomes 12.5.
								if ( ( AV10MarHIng2-AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmdpduracion ) && ( AV10MarHIng2-(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion) <= AV60SDTCronograma.gxTpr_Hmtoldespago ) )
								{
									AV10MarHIng2 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
								}
								if ( (AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhsal1) && (AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhing1) )
								{
									if ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 )
									{
										AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
										if ( AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmhsal1 )
										{
											AV59Sal = AV9MarHSal1;
										}
										else
										{
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
										}
									}
									else
									{
										AV68Ent = AV8MarHIng1;
										if ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 )
										{
											AV59Sal = AV9MarHSal1;
										}
										else
										{
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
										}
									}
									AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) { cleanup(); return; }
									if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
									{
										AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
									}
									AV46MarHsNocturnas = AV58Noc;
									AV29horasMarcadas = (decimal)(AV9MarHSal1-AV68Ent);
								}
								else
								{
									AV47MarHsNormales = 0;
									AV29horasMarcadas = 0;
									Gx_msg = "AVISO: Primer juego de marcas fuera del horario, serán ignoradas";
									AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
								}
								if ( (AV10MarHIng2 < AV60SDTCronograma.gxTpr_Hmhsal1) && (AV11MarHSal2 > AV60SDTCronograma.gxTpr_Hmhing1) )
								{
									if ( AV10MarHIng2 <= AV60SDTCronograma.gxTpr_Hmhing1 )
									{
										AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
										if ( AV11MarHSal2 <= AV60SDTCronograma.gxTpr_Hmhsal1 )
										{
											AV59Sal = AV11MarHSal2;
										}
										else
										{
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
										}
									}
									else
									{
										AV68Ent = AV10MarHIng2;
										if ( AV11MarHSal2 < AV60SDTCronograma.gxTpr_Hmhsal1 )
										{
											AV59Sal = AV11MarHSal2;
										}
										else
										{
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
										}
									}
									// With the span reached and a gap shorter than Hmdpduracion,
									// the second pair moves later by the shortfall. Example: exit
									// 12, re-entry 12.25, 0.5: both second marks and the clipped
									// start move 0.25, and normal hours run from 12.5 to the
									// scheduled exit.
									if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV47MarHsNormales+AV46MarHsNocturnas+(AV59Sal-AV68Ent)+AV60SDTCronograma.gxTpr_Hmdpduracion>=AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1) && (AV10MarHIng2-AV9MarHSal1<AV60SDTCronograma.gxTpr_Hmdpduracion) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV47MarHsNormales+(AV59Sal-AV68Ent)+AV60SDTCronograma.gxTpr_Hmdpduracion>=AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1) && (AV10MarHIng2-AV9MarHSal1<AV60SDTCronograma.gxTpr_Hmdpduracion) ) )
									{
										AV68Ent = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
										AV11MarHSal2 = (decimal)(AV11MarHSal2+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
										AV10MarHIng2 = (decimal)(AV10MarHIng2+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
										AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmhsal1-AV68Ent);
									}
									else
									{
										AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV59Sal-AV68Ent);
									}
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) { cleanup(); return; }
									if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
									{
										AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
									}
									AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
									AV29horasMarcadas = (decimal)(AV29horasMarcadas+AV11MarHSal2-AV68Ent);
								}
								else
								{
									Gx_msg = "AVISO: Segundo juego de marcas fuera del horario, serán ignoradas";
									AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
								}
								if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
								{
									GXt_decimal67 = AV47MarHsNormales;
									GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
									GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
									new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
									AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
									AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
									AV47MarHsNormales = GXt_decimal67;
									GXt_decimal67 = AV46MarHsNocturnas;
									GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
									GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
									new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
									AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
									AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
									AV46MarHsNocturnas = GXt_decimal67;
								}
								// Hmdpduracion is credited when it is positive and Hmdpminimo is 0
								// or reached. It is recorded as break time for the extras formula
								// and added to normal hours.
								if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( (AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( (AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) ) )
								{
									AV28horasDescanso = AV60SDTCronograma.gxTpr_Hmdpduracion;
									AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
									AV68Ent = AV9MarHSal1;
									// The credited break's night part is measured over the marked
									// gap when Hmdpduracion fits in it. Otherwise it is measured
									// over the gap plus the remainder after the last exit.
									// Example: gap 12–12.25 with 0.5 adds 0.25 after the second
									// exit.
									if ( AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion <= AV10MarHIng2 )
									{
										AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion);
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
									}
									else
									{
										AV59Sal = AV10MarHIng2;
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
										AV68Ent = AV11MarHSal2;
										AV59Sal = (decimal)(AV11MarHSal2+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
									}
								}
								else
								{
									AV28horasDescanso = 0;
								}
								// Compliance here compares with the full scheduled span, because
								// the credited Hmdpduracion is already in normal hours.
								if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1) ) )
								{
									if ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ))
									{
										if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
										{
											if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
											{
												AV68Ent = AV8MarHIng1;
												AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
												if ( AV59Sal-AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
												{
													AV41MarHsExtAntes = 0;
												}
												else
												{
													if ( AV59Sal-AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
													{
														AV30HsExtrasExcedidas = "S";
														AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
													}
													AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
													/* Execute user subroutine: S111 */
													S111 ();
													if (returnInSub) { cleanup(); return; }
													AV42MarHsExtNocAntes = AV58Noc;
												}
											}
											else
											{
												AV41MarHsExtAntes = 0;
											}
										}
										if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
										{
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												// MarHsDPT is subtracted with the counted hours, so
												// an unused paid-break remainder is not counted
												// again as extras.
												AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV46MarHsNocturnas+AV73MarHsDPT));
											}
											else
											{
												AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV73MarHsDPT));
											}
											AV68Ent = (decimal)(AV11MarHSal2-AV44MarHsExtras);
											AV59Sal = AV11MarHSal2;
											if ( AV44MarHsExtras >= AV60SDTCronograma.gxTpr_Hmhsextmin )
											{
												if ( AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
												{
													AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
													AV44MarHsExtras = (decimal)(AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
												}
												if ( AV44MarHsExtras > Convert.ToDecimal( 0 ))
												{
													/* Execute user subroutine: S111 */
													S111 ();
													if (returnInSub) { cleanup(); return; }
													if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
													{
														AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
													}
													AV43MarHsExtnocturnas = AV58Noc;
												}
											}
											else
											{
												AV44MarHsExtras = 0;
											}
										}
										if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ))
										{
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
											}
											AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
											AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
										}
									}
								}
								else
								{
									// Without compliance, extras are still computed when
									// Hmhsextcumplio is 1. Missed hours are the span less counted
									// hours; no zero floor is applied in this branch.
									if ( (AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 )) && (AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1) )
									{
										if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
										{
											if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
											{
												AV68Ent = AV8MarHIng1;
												AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
												if ( AV59Sal-AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
												{
													AV41MarHsExtAntes = 0;
												}
												else
												{
													if ( AV59Sal-AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
													{
														AV30HsExtrasExcedidas = "S";
														AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
													}
													AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
													/* Execute user subroutine: S111 */
													S111 ();
													if (returnInSub) { cleanup(); return; }
													AV42MarHsExtNocAntes = AV58Noc;
												}
											}
											else
											{
												AV41MarHsExtAntes = 0;
											}
										}
										if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
										{
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV46MarHsNocturnas+AV73MarHsDPT));
											}
											else
											{
												AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV73MarHsDPT));
											}
											AV68Ent = (decimal)(AV11MarHSal2-AV44MarHsExtras);
											AV59Sal = AV11MarHSal2;
											if ( AV44MarHsExtras >= AV60SDTCronograma.gxTpr_Hmhsextmin )
											{
												if ( AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
												{
													AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
													AV44MarHsExtras = (decimal)(AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
												}
												if ( AV44MarHsExtras > Convert.ToDecimal( 0 ))
												{
													/* Execute user subroutine: S111 */
													S111 ();
													if (returnInSub) { cleanup(); return; }
													if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
													{
														AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
													}
													AV43MarHsExtnocturnas = AV58Noc;
												}
											}
											else
											{
												AV44MarHsExtras = 0;
											}
										}
										if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ))
										{
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
											}
											AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
											AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
										}
									}
									Gx_msg = "AVISO: No cumplió el horario";
									AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
									if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
									{
										AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-(AV47MarHsNormales+AV46MarHsNocturnas));
									}
									else
									{
										AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV47MarHsNormales);
									}
								}
							}
							else
							{
								// Branch E: two scheduled blocks but only one marked pair, so the
								// scheduled gap between them was not marked.
								if ( ( (AV60SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0 )) || (AV60SDTCronograma.gxTpr_Hmhsal2 != Convert.ToDecimal( 0 )) ) && (AV10MarHIng2 == Convert.ToDecimal( 0 )) && (AV11MarHSal2 == Convert.ToDecimal( 0 )) )
								{
									AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real);
									AV52MHDescanso = 0;
									if ( ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmdpminimo <= AV55MHTotTrabajado ) )
									{
										AV73MarHsDPT = AV60SDTCronograma.gxTpr_Hmdpduracion;
									}
									if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ))
									{
										AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2);
									}
									else
									{
										AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
									}
									if ( AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ))
									{
										AV56MHTrabMas = (decimal)(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias);
										AV57MHTrabMenos = 0;
									}
									else
									{
										AV56MHTrabMas = 0;
										AV57MHTrabMenos = (decimal)(-(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias));
									}
									// An early leave is measured against the second scheduled
									// exit, because the single pair is meant to span both blocks.
									if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal2 )
									{
										AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal2-AV39MarHSal1Real);
									}
									if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal2 )
									{
										AV51MCntRAnterior = 1;
									}
									if ( AV8MarHIng1+0.50m < AV60SDTCronograma.gxTpr_Hmhing1 )
									{
										Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
										AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
									}
									// Covering both blocks gives normal hours equal to the two
									// scheduled spans. Night hours are taken over each scheduled
									// block, not over the marks.
									if ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal2 ) )
									{
										AV47MarHsNormales = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2);
										AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
										AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = AV58Noc;
										AV68Ent = AV60SDTCronograma.gxTpr_Hmhing2;
										AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal2;
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
										if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
										{
											GXt_decimal67 = AV47MarHsNormales;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
											new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
											AV47MarHsNormales = GXt_decimal67;
											GXt_decimal67 = AV46MarHsNocturnas;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
											new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
											AV46MarHsNocturnas = GXt_decimal67;
										}
										// When Hmdpduracion qualifies, the night part of
										// Hmdpduracion starting at the first scheduled exit is
										// moved into night hours; normal hours are not increased
										// by it here.
										if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( (AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( (AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) ) )
										{
											AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal1;
											AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion);
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) { cleanup(); return; }
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
											}
											AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
										}
										if ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ))
										{
											if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
											{
												if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
												{
													AV68Ent = AV8MarHIng1;
													AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
													if ( AV59Sal-AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
													{
														AV41MarHsExtAntes = 0;
													}
													else
													{
														if ( AV59Sal-AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
														{
															AV30HsExtrasExcedidas = "S";
															AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
														}
														AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
														/* Execute user subroutine: S111 */
														S111 ();
														if (returnInSub) { cleanup(); return; }
														AV42MarHsExtNocAntes = AV58Noc;
													}
												}
												else
												{
													AV41MarHsExtAntes = 0;
												}
											}
											if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
											{
												// Later extras run from the second scheduled exit to
												// the marked exit and are added to the extras total.
												if ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhsal2 )
												{
													AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal2;
													AV59Sal = AV9MarHSal1;
													if ( AV59Sal-AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
													{
														if ( AV59Sal-AV68Ent+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
														{
															AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
														}
														AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV59Sal-AV68Ent);
														/* Execute user subroutine: S111 */
														S111 ();
														if (returnInSub) { cleanup(); return; }
														if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
														{
															AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
														}
														AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV58Noc);
													}
												}
											}
											if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ))
											{
												if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
												{
													AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
												}
												AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
												AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
											}
										}
										Gx_msg = "AVISO: No marcó el descanso";
										AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
									}
									else
									{
										// Partial coverage clips the mark to the first scheduled
										// entry and the second scheduled exit, so the scheduled
										// gap counts as worked. Example: 8–12 and 13–17 with marks
										// 9–15 give 6.
										if ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 )
										{
											AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
										}
										else
										{
											AV68Ent = AV8MarHIng1;
										}
										if ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal2 )
										{
											AV59Sal = AV9MarHSal1;
										}
										else
										{
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal2;
										}
										AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) { cleanup(); return; }
										if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
										}
										AV46MarHsNocturnas = AV58Noc;
										if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
										{
											GXt_decimal67 = AV47MarHsNormales;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
											new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
											AV47MarHsNormales = GXt_decimal67;
											GXt_decimal67 = AV46MarHsNocturnas;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
											new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
											AV46MarHsNocturnas = GXt_decimal67;
										}
										if ( (AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 )) && (AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1) )
										{
											if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
											{
												if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
												{
													AV68Ent = AV8MarHIng1;
													AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
													if ( AV59Sal-AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
													{
														AV41MarHsExtAntes = 0;
													}
													else
													{
														if ( AV59Sal-AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
														{
															AV30HsExtrasExcedidas = "S";
															AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
														}
														AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
														/* Execute user subroutine: S111 */
														S111 ();
														if (returnInSub) { cleanup(); return; }
														AV42MarHsExtNocAntes = AV58Noc;
													}
												}
												else
												{
													AV41MarHsExtAntes = 0;
												}
											}
											if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
											{
												if ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhsal2 )
												{
													AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal2;
													AV59Sal = AV9MarHSal1;
													if ( AV59Sal-AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
													{
														if ( AV59Sal-AV68Ent+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
														{
															AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
														}
														AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV59Sal-AV68Ent);
														/* Execute user subroutine: S111 */
														S111 ();
														if (returnInSub) { cleanup(); return; }
														if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
														{
															AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
														}
														AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV58Noc);
													}
												}
											}
											if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ))
											{
												if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
												{
													AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
												}
												AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
												AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
											}
										}
										Gx_msg = "AVISO: No marcó el descanso. Llegó tarde o se retiró antes";
										AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
										// When the extras step is skipped, AV68Ent and AV59Sal
										// still hold the clipped interval. In the example above,
										// missed hours are 8 − 6 = 2.
										AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2-(AV59Sal-AV68Ent));
									}
								}
								else
								{
									// Branch F: both scheduled pairs and both marked pairs are
									// set. Each marked pair is clipped to its own scheduled block.
									if ( ( (AV60SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0 )) || (AV60SDTCronograma.gxTpr_Hmhsal2 != Convert.ToDecimal( 0 )) ) && ( (AV10MarHIng2 != Convert.ToDecimal( 0 )) || (AV11MarHSal2 != Convert.ToDecimal( 0 )) ) )
									{
										AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real+AV40MarHSal2Real-AV38MarHIng2Real);
										AV52MHDescanso = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real);
										if ( AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ))
										{
											AV74MarHsHDE = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdpduracion);
										}
										// Same unused-paid-break rule as branch D: MarHsDPT is
										// Hmdpduracion less the marked gap, when the gap is
										// shorter.
										if ( (AV60SDTCronograma.gxTpr_Hmdpduracion > AV52MHDescanso) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) )
										{
											AV73MarHsDPT = (decimal)(AV60SDTCronograma.gxTpr_Hmdpduracion-AV52MHDescanso);
										}
										if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ))
										{
											AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2);
										}
										else
										{
											AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
										}
										if ( AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ))
										{
											AV56MHTrabMas = (decimal)(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias);
											AV57MHTrabMenos = 0;
										}
										else
										{
											AV56MHTrabMas = 0;
											AV57MHTrabMenos = (decimal)(-(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias));
										}
										if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal2 )
										{
											AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal2-AV40MarHSal2Real);
										}
										if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal2 )
										{
											AV51MCntRAnterior = 1;
										}
										// The early-entry warning is raised for either block, each
										// against its own scheduled entry.
										if ( (AV8MarHIng1+0.50m < AV60SDTCronograma.gxTpr_Hmhing1) || (AV10MarHIng2+0.50m < AV60SDTCronograma.gxTpr_Hmhing2) )
										{
											Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
											AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
										}
										// Both pairs cover their blocks: normal hours are the two
										// scheduled spans, night hours are taken per scheduled
										// block, and compliance is set to 1.
										if ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV10MarHIng2 <= AV60SDTCronograma.gxTpr_Hmhing2 ) && ( AV11MarHSal2 >= AV60SDTCronograma.gxTpr_Hmhsal2 ) )
										{
											AV47MarHsNormales = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2);
											AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) { cleanup(); return; }
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
											}
											AV46MarHsNocturnas = AV58Noc;
											AV68Ent = AV60SDTCronograma.gxTpr_Hmhing2;
											AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal2;
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) { cleanup(); return; }
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
											}
											AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
											AV63cumplioHorario = 1;
										}
										else
										{
											// Otherwise each pair is clipped to its own block and
											// the two are summed. Example: 8–12 and 13–17 with
											// marks 8.5–12 and 13–16 give 6.5 normal hours and 1.5
											// missed.
											if ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 )
											{
												AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
											}
											else
											{
												AV68Ent = AV8MarHIng1;
											}
											if ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1 )
											{
												AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
											}
											else
											{
												AV59Sal = AV9MarHSal1;
											}
											AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) { cleanup(); return; }
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
											}
											AV46MarHsNocturnas = AV58Noc;
											if ( AV10MarHIng2 <= AV60SDTCronograma.gxTpr_Hmhing2 )
											{
												AV68Ent = AV60SDTCronograma.gxTpr_Hmhing2;
											}
											else
											{
												AV68Ent = AV10MarHIng2;
											}
											if ( AV11MarHSal2 >= AV60SDTCronograma.gxTpr_Hmhsal2 )
											{
												AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal2;
											}
											else
											{
												AV59Sal = AV11MarHSal2;
											}
											AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV59Sal-AV68Ent);
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) { cleanup(); return; }
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
											}
											AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
											Gx_msg = "AVISO: No cumplió el horario";
											AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
											if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
											{
												AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2-(AV47MarHsNormales+AV46MarHsNocturnas));
											}
											else
											{
												AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2-AV47MarHsNormales);
											}
											AV63cumplioHorario = 0;
										}
										if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
										{
											GXt_decimal67 = AV47MarHsNormales;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
											new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
											AV47MarHsNormales = GXt_decimal67;
											GXt_decimal67 = AV46MarHsNocturnas;
											GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
											GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
											new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
											AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
											AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
											AV46MarHsNocturnas = GXt_decimal67;
										}
										// Same Hmdpduracion credit as branch D, with the night
										// part measured over the marked gap or spilling past the
										// second exit.
										if ( ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( (AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || (AV47MarHsNormales+AV46MarHsNocturnas>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) ) || ( (AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1) && (AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( (AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || (AV47MarHsNormales>=AV60SDTCronograma.gxTpr_Hmdpminimo) ) ) )
										{
											AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
											AV68Ent = AV9MarHSal1;
											if ( AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion <= AV10MarHIng2 )
											{
												AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion);
												/* Execute user subroutine: S111 */
												S111 ();
												if (returnInSub) { cleanup(); return; }
												if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
												{
													AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
												}
												AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
											}
											else
											{
												AV59Sal = AV10MarHIng2;
												/* Execute user subroutine: S111 */
												S111 ();
												if (returnInSub) { cleanup(); return; }
												if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
												{
													AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
												}
												AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
												AV68Ent = AV11MarHSal2;
												AV59Sal = (decimal)(AV11MarHSal2+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
												/* Execute user subroutine: S111 */
												S111 ();
												if (returnInSub) { cleanup(); return; }
												if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
												{
													AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
												}
												AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
											}
										}
										// Extras need a positive cap and either compliance from
										// the steps above or Hmhsextcumplio 1.
										if ( (AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 )) && ((AV63cumplioHorario == 1) || (AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1)) )
										{
											if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
											{
												if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
												{
													AV68Ent = AV8MarHIng1;
													AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
													if ( AV59Sal-AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
													{
														AV41MarHsExtAntes = 0;
													}
													else
													{
														if ( AV59Sal-AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
														{
															AV30HsExtrasExcedidas = "S";
															AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
														}
														AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
														/* Execute user subroutine: S111 */
														S111 ();
														if (returnInSub) { cleanup(); return; }
														AV42MarHsExtNocAntes = AV58Noc;
													}
												}
												else
												{
													AV41MarHsExtAntes = 0;
												}
											}
											if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
											{
												AV59Sal = AV9MarHSal1;
												AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
												// When the first marked span reaches Hmcanthsdiarias
												// (any span does when it is 0), the first block's
												// overrun is taken as extras. Example: first exit
												// 12.5 against 12 gives 0.5. No night split is taken
												// for this part.
												if ( AV9MarHSal1-AV8MarHIng1 >= AV60SDTCronograma.gxTpr_Hmcanthsdiarias )
												{
													AV44MarHsExtras = (decimal)(AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmhsal1);
													if ( AV44MarHsExtras >= AV60SDTCronograma.gxTpr_Hmhsextmin )
													{
														if ( AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
														{
															AV30HsExtrasExcedidas = "S";
															AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
															AV44MarHsExtras = (decimal)(AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
														}
													}
												}
												// The second block's overrun past the second
												// scheduled exit is added only when the flag is
												// still "N".
												if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
												{
													AV59Sal = AV11MarHSal2;
													AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal2;
													if ( AV59Sal-AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
													{
														// Overrun beyond the cap is cut. Example: cap 2,
														// first 1.5, second 1: the second is cut to 0.5 and
														// its night part is taken over that shortened
														// interval.
														if ( AV59Sal-AV68Ent+AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
														{
															AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV44MarHsExtras-AV41MarHsExtAntes);
															AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV59Sal-AV68Ent);
															/* Execute user subroutine: S111 */
															S111 ();
															if (returnInSub) { cleanup(); return; }
															AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV58Noc);
															if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
															{
																AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
															}
														}
														else
														{
															// Within the cap the full overrun is added. Example:
															// 17 to 17.5 adds 0.5, with S111 measuring 17–17.5.
															if ( AV59Sal > AV68Ent )
															{
																AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV59Sal-AV68Ent);
																/* Execute user subroutine: S111 */
																S111 ();
																if (returnInSub) { cleanup(); return; }
																AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV58Noc);
																if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
																{
																	AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
																}
															}
														}
													}
												}
												// An unused paid-break remainder is taken off
												// extras.
												if ( AV73MarHsDPT > Convert.ToDecimal( 0 ))
												{
													AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV73MarHsDPT);
												}
											}
											if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ))
											{
												if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
												{
													AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
												}
												AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
												AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Night totals below Hmminhnoc are folded back when Hmnoccomplemento is 0. Example:
			// minimum 1, night 0.5 and night extras 0.25: 0.75 < 1, so normal hours gain 0.5,
			// extras gain 0.25, and both night figures become 0.
			if ( AV46MarHsNocturnas+AV43MarHsExtnocturnas < AV60SDTCronograma.gxTpr_Hmminhnoc )
			{
				if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
				{
					AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV46MarHsNocturnas);
					AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV43MarHsExtnocturnas);
					AV46MarHsNocturnas = 0;
					AV43MarHsExtnocturnas = 0;
				}
			}
			// With Hmredaplidp 1, normal and night hours are rounded once here, after the fold
			// above. With 0 they were already rounded inside the branch.
			if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 1 )
			{
				GXt_decimal67 = AV47MarHsNormales;
				GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
				GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
				new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
				AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
				AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
				AV47MarHsNormales = GXt_decimal67;
				GXt_decimal67 = AV46MarHsNocturnas;
				GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
				GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
				new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
				AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
				AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
				AV46MarHsNocturnas = GXt_decimal67;
			}
			// Normal and night hours only go through pcantfraccion with 0.60 here. Its third ref
			// argument is taken as the reported value.
			GXt_decimal67 = AV47MarHsNormales;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV47MarHsNormales = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Marhsnormales = AV47MarHsNormales;
			GXt_decimal67 = AV46MarHsNocturnas;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV46MarHsNocturnas = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Marhsnocturnas = AV46MarHsNocturnas;
			// Every other reported figure first goes through predond with its own schedule unit
			// and mode fields, then through the same pcantfraccion step.
			GXt_decimal67 = AV44MarHsExtras;
			GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomhext;
			GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhext;
			new predond(context ).execute( ref  AV44MarHsExtras, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
			AV60SDTCronograma.gxTpr_Hmhuncomhext = GXt_decimal66;
			AV60SDTCronograma.gxTpr_Hmredhext = GXt_int68;
			AV44MarHsExtras = GXt_decimal67;
			GXt_decimal67 = AV44MarHsExtras;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV44MarHsExtras, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV44MarHsExtras = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Marhsextras = AV44MarHsExtras;
			// MarHsDPT and MarHsHDE each use their own unit and rounding fields; night extras and
			// missed hours follow with theirs.
			GXt_decimal67 = AV73MarHsDPT;
			GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmuncondpt;
			GXt_int68 = AV60SDTCronograma.gxTpr_Hmreddpt;
			new predond(context ).execute( ref  AV73MarHsDPT, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
			AV60SDTCronograma.gxTpr_Hmuncondpt = GXt_decimal66;
			AV60SDTCronograma.gxTpr_Hmreddpt = GXt_int68;
			AV73MarHsDPT = GXt_decimal67;
			GXt_decimal67 = AV73MarHsDPT;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV73MarHsDPT, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV73MarHsDPT = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Marhsdpt = AV73MarHsDPT;
			GXt_decimal67 = AV74MarHsHDE;
			GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmuncomhde;
			GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhde;
			new predond(context ).execute( ref  AV74MarHsHDE, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
			AV60SDTCronograma.gxTpr_Hmuncomhde = GXt_decimal66;
			AV60SDTCronograma.gxTpr_Hmredhde = GXt_int68;
			AV74MarHsHDE = GXt_decimal67;
			GXt_decimal67 = AV74MarHsHDE;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV74MarHsHDE, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV74MarHsHDE = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Marhshde = AV74MarHsHDE;
			GXt_decimal67 = AV43MarHsExtnocturnas;
			GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomhnoc;
			GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhenoc;
			new predond(context ).execute( ref  AV43MarHsExtnocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
			AV60SDTCronograma.gxTpr_Hmhuncomhnoc = GXt_decimal66;
			AV60SDTCronograma.gxTpr_Hmredhenoc = GXt_int68;
			AV43MarHsExtnocturnas = GXt_decimal67;
			GXt_decimal67 = AV43MarHsExtnocturnas;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV43MarHsExtnocturnas, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV43MarHsExtnocturnas = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Marhsextnocturnas = AV43MarHsExtnocturnas;
			GXt_decimal67 = AV45MarHsFaltadas;
			GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomfaltadas;
			GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhfaltadas;
			new predond(context ).execute( ref  AV45MarHsFaltadas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
			AV60SDTCronograma.gxTpr_Hmhuncomfaltadas = GXt_decimal66;
			AV60SDTCronograma.gxTpr_Hmredhfaltadas = GXt_int68;
			AV45MarHsFaltadas = GXt_decimal67;
			GXt_decimal67 = AV45MarHsFaltadas;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV45MarHsFaltadas, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV45MarHsFaltadas = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Marhsfaltadas = AV45MarHsFaltadas;
			// The day flags and the late count are counts, so they are copied without rounding.
			AV14sdtCalculoHoras.gxTpr_Mardiafaltado = AV33MarDiaFaltado;
			AV14sdtCalculoHoras.gxTpr_Marjornaltra = AV48MarJornalTra;
			AV14sdtCalculoHoras.gxTpr_Marcntlt = AV15CntLLegadasTarde;
			// Late minutes are rounded with the Hmhuncomtarde unit and the Hmredhtarde mode.
			GXt_decimal67 = AV16CntMinutosTarde;
			GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomtarde;
			GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhtarde;
			new predond(context ).execute( ref  AV16CntMinutosTarde, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
			AV60SDTCronograma.gxTpr_Hmhuncomtarde = GXt_decimal66;
			AV60SDTCronograma.gxTpr_Hmredhtarde = GXt_int68;
			AV16CntMinutosTarde = GXt_decimal67;
			GXt_decimal67 = AV16CntMinutosTarde;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV16CntMinutosTarde, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV16CntMinutosTarde = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Marminlt = AV16CntMinutosTarde;
			// Warns when the marked spans exceed the scheduled spans plus the cap by more than
			// Hmhsextmin, when Hmhsextmin is positive. Example: marks 8–19, schedule 8–17, cap 1,
			// minimum 0.5: 11 − 10 = 1 > 0.5. Both spans use the adjusted marks.
			if ( (AV9MarHSal1-AV8MarHIng1+AV11MarHSal2-AV10MarHIng2-(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2+AV60SDTCronograma.gxTpr_Hmhsextrasaut)>AV60SDTCronograma.gxTpr_Hmhsextmin) && (AV60SDTCronograma.gxTpr_Hmhsextmin>Convert.ToDecimal( 0 )) )
			{
				Gx_msg = "AVISO: Marcó más horas que las que se le liquidarán";
				AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
			}
			// The MH* measures only go through pcantfraccion with 0.60; no predond rounding is
			// applied to them.
			GXt_decimal67 = AV55MHTotTrabajado;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV55MHTotTrabajado, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV55MHTotTrabajado = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Mhtottrabajado = AV55MHTotTrabajado;
			GXt_decimal67 = AV52MHDescanso;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV52MHDescanso, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV52MHDescanso = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Mhdescanso = AV52MHDescanso;
			GXt_decimal67 = AV56MHTrabMas;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV56MHTrabMas, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV56MHTrabMas = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Mhtrabmas = AV56MHTrabMas;
			GXt_decimal67 = AV57MHTrabMenos;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV57MHTrabMenos, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV57MHTrabMenos = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Mhtrabmenos = AV57MHTrabMenos;
			GXt_decimal67 = AV53MHLTarde;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV53MHLTarde, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV53MHLTarde = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Mhltarde = AV53MHLTarde;
			GXt_decimal67 = AV54MHRetAnterior;
			GXt_decimal66 = (decimal)(Convert.ToDecimal(0.60));
			new pcantfraccion(context ).execute( ref  AV54MHRetAnterior, ref  GXt_decimal66, ref  GXt_decimal67) ;
			AV54MHRetAnterior = GXt_decimal67;
			AV14sdtCalculoHoras.gxTpr_Mhretanterior = AV54MHRetAnterior;
			AV14sdtCalculoHoras.gxTpr_Mcntltarde = AV50MCntLTarde;
			AV14sdtCalculoHoras.gxTpr_Mcntranterior = AV51MCntRAnterior;
			// Reloads the schedule from the snapshot taken at entry. Runs that leave through an
			// early cleanup return skip this.
			this.AV60SDTCronograma.FromXml(AV71SDTCronogramaXml, null, "", "");
			cleanup();
		}

		/// <summary>
		/// Night-overlap routine. It reads AV68Ent and AV59Sal set by the caller and leaves the
		/// night hours of that interval in AV58Noc, counting the night window and its copies
		/// shifted by −24 and +24. It clears returnInSub on entry, and each call site tests
		/// returnInSub right after the call.
		/// </summary>
		protected void S111( )
		{
			/* 'CALCULAR' Routine */
			returnInSub = false;
			AV58Noc = 0;
			// With both window ends 0, no night time is counted. A window with only one end set is
			// still measured.
			if ( (AV60SDTCronograma.gxTpr_Hminihnoc != Convert.ToDecimal( 0 )) || (AV60SDTCronograma.gxTpr_Hmfinhnoc != Convert.ToDecimal( 0 )) )
			{
				// The four cases are: interval inside the window, window inside the interval,
				// interval starting in the window, and interval ending in the window. Example:
				// window 22–30 with 20–24 matches the last case and gives 2; no overlap gives 0.
				if ( (AV60SDTCronograma.gxTpr_Hminihnoc <= AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc >= AV59Sal) )
				{
					AV58Noc = (decimal)(AV59Sal-AV68Ent);
				}
				else
				{
					if ( (AV60SDTCronograma.gxTpr_Hminihnoc >= AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc <= AV59Sal) )
					{
						AV58Noc = (decimal)(AV60SDTCronograma.gxTpr_Hmfinhnoc-AV60SDTCronograma.gxTpr_Hminihnoc);
					}
					else
					{
						if ( (AV60SDTCronograma.gxTpr_Hminihnoc < AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc < AV59Sal) && (AV60SDTCronograma.gxTpr_Hmfinhnoc > AV68Ent) )
						{
							AV58Noc = (decimal)(AV60SDTCronograma.gxTpr_Hmfinhnoc-AV68Ent);
						}
						else
						{
							if ( (AV60SDTCronograma.gxTpr_Hminihnoc > AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc > AV59Sal) && (AV60SDTCronograma.gxTpr_Hminihnoc < AV59Sal) )
							{
								AV58Noc = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hminihnoc);
							}
						}
					}
				}
				// The window shifted back by 24 catches early-morning intervals. Example: window
				// 22–30 becomes −2–6, so the interval 2–6 lies inside it and adds 4.
				if ( (AV60SDTCronograma.gxTpr_Hminihnoc-24 <= AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc-24 >= AV59Sal) )
				{
					AV58Noc = (decimal)(AV58Noc+AV59Sal-AV68Ent);
				}
				else
				{
					if ( (AV60SDTCronograma.gxTpr_Hminihnoc-24 >= AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc-24 <= AV59Sal) )
					{
						AV58Noc = (decimal)(AV58Noc+AV60SDTCronograma.gxTpr_Hmfinhnoc-AV60SDTCronograma.gxTpr_Hminihnoc);
					}
					else
					{
						if ( (AV60SDTCronograma.gxTpr_Hminihnoc-24 < AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc-24 < AV59Sal) && (AV60SDTCronograma.gxTpr_Hmfinhnoc-24 > AV68Ent) )
						{
							AV58Noc = (decimal)(AV58Noc+AV60SDTCronograma.gxTpr_Hmfinhnoc-24-AV68Ent);
						}
						else
						{
							if ( (AV60SDTCronograma.gxTpr_Hminihnoc-24 > AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc-24 > AV59Sal) && (AV60SDTCronograma.gxTpr_Hminihnoc-24 < AV59Sal) )
							{
								AV58Noc = (decimal)(AV58Noc+AV59Sal-AV60SDTCronograma.gxTpr_Hminihnoc+24);
							}
						}
					}
				}
				// The window shifted forward by 24 catches intervals past 24. Example: window 0–6
				// becomes 24–30, so the interval 23–26 adds 26 − 24 = 2.
				if ( (AV60SDTCronograma.gxTpr_Hminihnoc+24 <= AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc+24 >= AV59Sal) )
				{
					AV58Noc = (decimal)(AV58Noc+AV59Sal-AV68Ent);
				}
				else
				{
					if ( (AV60SDTCronograma.gxTpr_Hminihnoc+24 >= AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc+24 <= AV59Sal) )
					{
						AV58Noc = (decimal)(AV58Noc+AV60SDTCronograma.gxTpr_Hmfinhnoc-AV60SDTCronograma.gxTpr_Hminihnoc);
					}
					else
					{
						if ( (AV60SDTCronograma.gxTpr_Hminihnoc+24 < AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc+24 < AV59Sal) && (AV60SDTCronograma.gxTpr_Hmfinhnoc+24 > AV68Ent) )
						{
							AV58Noc = (decimal)(AV58Noc+AV60SDTCronograma.gxTpr_Hmfinhnoc+24-AV68Ent);
						}
						else
						{
							if ( (AV60SDTCronograma.gxTpr_Hminihnoc+24 > AV68Ent) && (AV60SDTCronograma.gxTpr_Hmfinhnoc+24 > AV59Sal) && (AV60SDTCronograma.gxTpr_Hminihnoc+24 < AV59Sal) )
							{
								AV58Noc = (decimal)(AV58Noc+AV59Sal-AV60SDTCronograma.gxTpr_Hminihnoc-24);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context (IsMain), so a
		/// nested run leaves the caller's connections open.
		/// </summary>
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

		/// <summary>
		/// Resets the result object, the strings and the cursor buffers. It then binds cursor 0's
		/// output buffers to pr_default and clears the context error code, which the calculation
		/// needs before it starts.
		/// </summary>
		public override void initialize( )
		{
			AV14sdtCalculoHoras = new SdtsdtCalculoHoras(context);
			AV71SDTCronogramaXml = "";
			Gx_msg = "";
			AV19GHId = "";
			scmdbuf = "";
			P00312_A395GHId = new string[] {""} ;
			P00312_A1334GHInactivo = new short[1] ;
			A395GHId = "";
			AV30HsExtrasExcedidas = "";
			AV72TrabajoDeMas = "";
			// P00312_A395GHId and P00312_A1334GHInactivo receive the row fetched by cursor 0.
			// executePrivate reads element 0 of each.
			pr_default = new DataStoreProvider(context, new pcalcho1__default(),
				new Object[][] {
					new Object[] {
					P00312_A395GHId, P00312_A1334GHInactivo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV49MarNroJornada ;
		private short A1334GHInactivo ;
		private short AV33MarDiaFaltado ;
		private short AV48MarJornalTra ;
		private short AV15CntLLegadasTarde ;
		private short AV50MCntLTarde ;
		private short AV51MCntRAnterior ;
		/// <summary>
		/// Set to 1 or 0 by the compliance checks. In branches A and F it gates the extras step.
		/// </summary>
		private short AV63cumplioHorario ;
		/// <summary>
		/// Shared by-ref temporary for the rounding-mode argument of each predond call.
		/// </summary>
		private short GXt_int68 ;
		private int AV12FunId ;
		private decimal AV64Ent1 ;
		private decimal AV65Ent2 ;
		private decimal AV66Sal1 ;
		private decimal AV67Sal2 ;
		/// <summary>
		/// Working marks. They are snapped, day-shifted, and moved by break normalization and by
		/// Hmdpduracion credit as the calculation proceeds.
		/// </summary>
		private decimal AV8MarHIng1 ;
		private decimal AV10MarHIng2 ;
		private decimal AV9MarHSal1 ;
		private decimal AV11MarHSal2 ;
		/// <summary>
		/// Marks as converted, with none of those adjustments, used for the MH* figures.
		/// </summary>
		private decimal AV37MarHIng1Real ;
		private decimal AV38MarHIng2Real ;
		private decimal AV39MarHSal1Real ;
		private decimal AV40MarHSal2Real ;
		/// <summary>
		/// By-ref temporaries for the schedule-field conversions. The three in each group carry the
		/// field, 0.60 and the field again.
		/// </summary>
		private decimal GXt_decimal1 ;
		private decimal GXt_decimal2 ;
		private decimal GXt_decimal3 ;
		private decimal GXt_decimal4 ;
		private decimal GXt_decimal5 ;
		private decimal GXt_decimal6 ;
		private decimal GXt_decimal7 ;
		private decimal GXt_decimal8 ;
		private decimal GXt_decimal9 ;
		private decimal GXt_decimal10 ;
		private decimal GXt_decimal11 ;
		private decimal GXt_decimal12 ;
		private decimal GXt_decimal13 ;
		private decimal GXt_decimal14 ;
		private decimal GXt_decimal15 ;
		private decimal GXt_decimal16 ;
		private decimal GXt_decimal17 ;
		private decimal GXt_decimal18 ;
		private decimal GXt_decimal19 ;
		private decimal GXt_decimal20 ;
		private decimal GXt_decimal21 ;
		private decimal GXt_decimal22 ;
		private decimal GXt_decimal23 ;
		private decimal GXt_decimal24 ;
		private decimal GXt_decimal25 ;
		private decimal GXt_decimal26 ;
		private decimal GXt_decimal27 ;
		private decimal GXt_decimal28 ;
		private decimal GXt_decimal29 ;
		private decimal GXt_decimal30 ;
		private decimal GXt_decimal31 ;
		private decimal GXt_decimal32 ;
		private decimal GXt_decimal33 ;
		private decimal GXt_decimal34 ;
		private decimal GXt_decimal35 ;
		private decimal GXt_decimal36 ;
		private decimal GXt_decimal37 ;
		private decimal GXt_decimal38 ;
		private decimal GXt_decimal39 ;
		private decimal GXt_decimal40 ;
		private decimal GXt_decimal41 ;
		private decimal GXt_decimal42 ;
		private decimal GXt_decimal43 ;
		private decimal GXt_decimal44 ;
		private decimal GXt_decimal45 ;
		private decimal GXt_decimal46 ;
		private decimal GXt_decimal47 ;
		private decimal GXt_decimal48 ;
		private decimal GXt_decimal49 ;
		private decimal GXt_decimal50 ;
		private decimal GXt_decimal51 ;
		private decimal GXt_decimal52 ;
		private decimal GXt_decimal53 ;
		private decimal GXt_decimal54 ;
		private decimal GXt_decimal55 ;
		private decimal GXt_decimal56 ;
		private decimal GXt_decimal57 ;
		private decimal GXt_decimal58 ;
		private decimal GXt_decimal59 ;
		private decimal GXt_decimal60 ;
		private decimal GXt_decimal61 ;
		private decimal GXt_decimal62 ;
		private decimal GXt_decimal63 ;
		private decimal GXt_decimal65 ;
		private decimal GXt_decimal64 ;
		private decimal AV47MarHsNormales ;
		private decimal AV44MarHsExtras ;
		private decimal AV46MarHsNocturnas ;
		private decimal AV43MarHsExtnocturnas ;
		private decimal AV45MarHsFaltadas ;
		private decimal AV31HsExtRestantes ;
		private decimal AV16CntMinutosTarde ;
		private decimal AV41MarHsExtAntes ;
		private decimal AV42MarHsExtNocAntes ;
		private decimal AV73MarHsDPT ;
		private decimal AV74MarHsHDE ;
		private decimal AV55MHTotTrabajado ;
		private decimal AV52MHDescanso ;
		private decimal AV56MHTrabMas ;
		private decimal AV57MHTrabMenos ;
		private decimal AV53MHLTarde ;
		private decimal AV54MHRetAnterior ;
		private decimal AV22HMCantHsDiarias ;
		/// <summary>
		/// Interval start and end read by S111. Every call site sets both just before calling it.
		/// </summary>
		private decimal AV68Ent ;
		private decimal AV59Sal ;
		/// <summary>
		/// Night hours of the last S111 interval. Each S111 call resets it before measuring.
		/// </summary>
		private decimal AV58Noc ;
		/// <summary>
		/// Marked time from each clipped start to the actual exit. It feeds the later-extras
		/// formula in branches A and D.
		/// </summary>
		private decimal AV29horasMarcadas ;
		/// <summary>
		/// Break time credited in branch D. It is 0 in branch A and stays 0 whenever Hmdpduracion
		/// is not credited.
		/// </summary>
		private decimal AV28horasDescanso ;
		private decimal GXt_decimal67 ;
		private decimal GXt_decimal66 ;
		/// <summary>
		/// Serialized schedule taken at entry and reloaded at the end.
		/// </summary>
		private string AV71SDTCronogramaXml ;
		private string Gx_msg ;
		private string AV19GHId ;
		private string scmdbuf ;
		private string A395GHId ;
		/// <summary>
		/// "N" until an extras window is cut to the cap; "S" then skips the later-extras steps that
		/// test for "N".
		/// </summary>
		private string AV30HsExtrasExcedidas ;
		private string AV72TrabajoDeMas ;
		private DateTime AV13Fecha ;
		/// <summary>
		/// Tested after every S111 call, where a true value runs cleanup and returns before the
		/// result fields are filled.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize. Cursor 0 reads a turn's inactive flag by id.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00312_A395GHId ;
		private short[] P00312_A1334GHInactivo ;
		private SdtsdtCalculoHoras aP8_sdtCalculoHoras ;
		private SdtsdtCalculoHoras AV14sdtCalculoHoras ;
		private SdtSDTCronograma AV60SDTCronograma ;
	}

}
