/*
 * Fills a schedule record of type SdtSDTCronograma with the settings of the Horarios row whose
 * HMId equals the record's Hmid. executePrivate sets the return code to 1 for a nonzero id and
 * opens cursor P002N2. On the first row it copies the columns into fields and then onto the
 * record, resetting the code to 0. With no row, the record comes back as it arrived and the code
 * stays as set. The four schedule times and HMHsExtrasAut are taken only when the record's four
 * times are all zero, while the rest are overwritten whenever a row is found. pleehorario__default
 * holds the query and maps its 51 columns into the 60 buffers that initialize registers.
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
	public class pleehorario : GXProcedure
	{
		public pleehorario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// Looks up the Master and Default data stores from the context on construction; the
			// cursor itself runs through pr_default, which is built in initialize.
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The record is both input and output: its Hmid selects the row, and the times already in
		/// it decide whether the Horarios times are used.
		/// </summary>
		public void execute( ref SdtSDTCronograma aP0_SDTCronograma ,
							 out short aP1_retN )
		{
			this.AV8SDTCronograma = aP0_SDTCronograma;
			// AV9retN is set to 0 on every call before executePrivate assigns it, so no code from
			// an earlier call carries over.
			this.AV9retN = 0 ;
			// initialize runs before every execution, so the buffers and the DataStoreProvider are
			// rebuilt on each call rather than kept from the last one.
			initialize();
			executePrivate();
			aP0_SDTCronograma=this.AV8SDTCronograma;
			aP1_retN=this.AV9retN;
		}

		void executePrivate( )
		{
			// Return code: 0 for a zero id, and 1 for a nonzero id until a row is found. Example:
			// Hmid 5 with no Horarios row returns 1, while Hmid 0 returns 0 whether or not a row
			// with HMId 0 exists.
			AV9retN = (short)((AV8SDTCronograma.gxTpr_Hmid==0) ? 0 : 1);
			/* Using cursor P002N2 */
			pr_default.execute(0, new Object[] {AV8SDTCronograma.gxTpr_Hmid});
			// The loop body runs only when the cursor has a row (status not 101), and the break at
			// its end limits it to one pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each column is first copied from the one-element buffer where getResults left it
				// into a field of the same name, and only then set on the record.
				A385HMId = P002N2_A385HMId[0];
				A386HMDesc = P002N2_A386HMDesc[0];
				A1335HMInactivo = P002N2_A1335HMInactivo[0];
				A602HMHIng1 = P002N2_A602HMHIng1[0];
				A603HMHSal1 = P002N2_A603HMHSal1[0];
				A604HMHIng2 = P002N2_A604HMHIng2[0];
				A605HMHSal2 = P002N2_A605HMHSal2[0];
				A606HMHsExtrasAut = P002N2_A606HMHsExtrasAut[0];
				A607HMHsExtCumplio = P002N2_A607HMHsExtCumplio[0];
				A608HMDNDuracion = P002N2_A608HMDNDuracion[0];
				A609HMDPDuracion = P002N2_A609HMDPDuracion[0];
				A610HMDPMinimo = P002N2_A610HMDPMinimo[0];
				A611HMHsExtMin = P002N2_A611HMHsExtMin[0];
				A612HMTolDesPago = P002N2_A612HMTolDesPago[0];
				A613HMUnidadComputo = P002N2_A613HMUnidadComputo[0];
				A614HMRedondeo = P002N2_A614HMRedondeo[0];
				A615HMHUnComHExt = P002N2_A615HMHUnComHExt[0];
				A616HMRedHExt = P002N2_A616HMRedHExt[0];
				A617HMHUnComNoc = P002N2_A617HMHUnComNoc[0];
				A618HMRedHNoc = P002N2_A618HMRedHNoc[0];
				A619HMHUnComHNoc = P002N2_A619HMHUnComHNoc[0];
				A620HMRedHENoc = P002N2_A620HMRedHENoc[0];
				A621HMHUnComFaltadas = P002N2_A621HMHUnComFaltadas[0];
				A622HMRedHFaltadas = P002N2_A622HMRedHFaltadas[0];
				A623HMHUnComTarde = P002N2_A623HMHUnComTarde[0];
				A624HMRedHTarde = P002N2_A624HMRedHTarde[0];
				A625HMRedApliDP = P002N2_A625HMRedApliDP[0];
				A626HMHsExtAntes = P002N2_A626HMHsExtAntes[0];
				A627HMHRRedondeo = P002N2_A627HMHRRedondeo[0];
				A628HMHRAjuste = P002N2_A628HMHRAjuste[0];
				A630HMCantHsDiarias = P002N2_A630HMCantHsDiarias[0];
				A631HMIniHNoc = P002N2_A631HMIniHNoc[0];
				A632HMFinHNoc = P002N2_A632HMFinHNoc[0];
				A633HMMinHNoc = P002N2_A633HMMinHNoc[0];
				A634HMNocComplemento = P002N2_A634HMNocComplemento[0];
				A635HMTolEntrada = P002N2_A635HMTolEntrada[0];
				A636HMTolSalida = P002N2_A636HMTolSalida[0];
				A637HMIgMarInt = P002N2_A637HMIgMarInt[0];
				A1321HMUnConDPT = P002N2_A1321HMUnConDPT[0];
				A1322HMRedDPT = P002N2_A1322HMRedDPT[0];
				A1323HMUnComHDE = P002N2_A1323HMUnComHDE[0];
				A1324HMRedHDE = P002N2_A1324HMRedHDE[0];
				A642HMConHNor = P002N2_A642HMConHNor[0];
				// The n-prefixed flags record whether the concept column was null. They are read
				// here but not passed to the record, which gets the value as getShort returned it.
				n642HMConHNor = P002N2_n642HMConHNor[0];
				A644HMConHExtr = P002N2_A644HMConHExtr[0];
				n644HMConHExtr = P002N2_n644HMConHExtr[0];
				A646HMConHNoc = P002N2_A646HMConHNoc[0];
				n646HMConHNoc = P002N2_n646HMConHNoc[0];
				A648HMConHENoc = P002N2_A648HMConHENoc[0];
				n648HMConHENoc = P002N2_n648HMConHENoc[0];
				A650HMConJorna = P002N2_A650HMConJorna[0];
				n650HMConJorna = P002N2_n650HMConJorna[0];
				A652HMConDiaFa = P002N2_A652HMConDiaFa[0];
				n652HMConDiaFa = P002N2_n652HMConDiaFa[0];
				A654HMConHsFal = P002N2_A654HMConHsFal[0];
				n654HMConHsFal = P002N2_n654HMConHsFal[0];
				A1319HMConDPT = P002N2_A1319HMConDPT[0];
				n1319HMConDPT = P002N2_n1319HMConDPT[0];
				A1320HMConHDE = P002N2_A1320HMConHDE[0];
				n1320HMConHDE = P002N2_n1320HMConHDE[0];
				AV8SDTCronograma.gxTpr_Hmdesc = A386HMDesc;
				// The description and inactive flag are taken from the row even when the record's
				// own times are kept below.
				AV8SDTCronograma.gxTpr_Hminactivo = A1335HMInactivo;
				// Example: a record holding 8.00 to 12.00 with zeros for the second shift keeps
				// those times and its Hmhsextrasaut. A record with all four times at 0 takes all
				// four times plus HMHsExtrasAut from the row.
				if ( ( AV8SDTCronograma.gxTpr_Hmhing1 == Convert.ToDecimal( 0 )) && ( AV8SDTCronograma.gxTpr_Hmhsal1 == Convert.ToDecimal( 0 )) && ( AV8SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && ( AV8SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) )
				{
					AV8SDTCronograma.gxTpr_Hmhing1 = A602HMHIng1;
					AV8SDTCronograma.gxTpr_Hmhsal1 = A603HMHSal1;
					AV8SDTCronograma.gxTpr_Hmhing2 = A604HMHIng2;
					AV8SDTCronograma.gxTpr_Hmhsal2 = A605HMHSal2;
					// HMHsExtrasAut travels with the times, so it is left untouched whenever the
					// record already had a time.
					AV8SDTCronograma.gxTpr_Hmhsextrasaut = A606HMHsExtrasAut;
				}
				// From here on each setting is copied unconditionally, so any value the caller put
				// in these properties is replaced once a row is found.
				AV8SDTCronograma.gxTpr_Hmhsextcumplio = A607HMHsExtCumplio;
				AV8SDTCronograma.gxTpr_Hmdnduracion = A608HMDNDuracion;
				AV8SDTCronograma.gxTpr_Hmdpduracion = A609HMDPDuracion;
				AV8SDTCronograma.gxTpr_Hmdpminimo = A610HMDPMinimo;
				AV8SDTCronograma.gxTpr_Hmhsextmin = A611HMHsExtMin;
				AV8SDTCronograma.gxTpr_Hmtoldespago = A612HMTolDesPago;
				AV8SDTCronograma.gxTpr_Hmunidadcomputo = A613HMUnidadComputo;
				AV8SDTCronograma.gxTpr_Hmredondeo = A614HMRedondeo;
				AV8SDTCronograma.gxTpr_Hmhuncomhext = A615HMHUnComHExt;
				AV8SDTCronograma.gxTpr_Hmredhext = A616HMRedHExt;
				AV8SDTCronograma.gxTpr_Hmhuncomnoc = A617HMHUnComNoc;
				AV8SDTCronograma.gxTpr_Hmredhnoc = A618HMRedHNoc;
				AV8SDTCronograma.gxTpr_Hmhuncomhnoc = A619HMHUnComHNoc;
				AV8SDTCronograma.gxTpr_Hmredhenoc = A620HMRedHENoc;
				AV8SDTCronograma.gxTpr_Hmhuncomfaltadas = A621HMHUnComFaltadas;
				AV8SDTCronograma.gxTpr_Hmredhfaltadas = A622HMRedHFaltadas;
				AV8SDTCronograma.gxTpr_Hmhuncomtarde = A623HMHUnComTarde;
				AV8SDTCronograma.gxTpr_Hmredhtarde = A624HMRedHTarde;
				AV8SDTCronograma.gxTpr_Hmredaplidp = A625HMRedApliDP;
				AV8SDTCronograma.gxTpr_Hmhsextantes = A626HMHsExtAntes;
				AV8SDTCronograma.gxTpr_Hmhrredondeo = A627HMHRRedondeo;
				AV8SDTCronograma.gxTpr_Hmhrajuste = A628HMHRAjuste;
				AV8SDTCronograma.gxTpr_Hmcanthsdiarias = A630HMCantHsDiarias;
				AV8SDTCronograma.gxTpr_Hminihnoc = A631HMIniHNoc;
				AV8SDTCronograma.gxTpr_Hmfinhnoc = A632HMFinHNoc;
				AV8SDTCronograma.gxTpr_Hmminhnoc = A633HMMinHNoc;
				AV8SDTCronograma.gxTpr_Hmnoccomplemento = A634HMNocComplemento;
				AV8SDTCronograma.gxTpr_Hmtolentrada = A635HMTolEntrada;
				AV8SDTCronograma.gxTpr_Hmtolsalida = A636HMTolSalida;
				AV8SDTCronograma.gxTpr_Hmigmarint = A637HMIgMarInt;
				AV8SDTCronograma.gxTpr_Hmuncondpt = A1321HMUnConDPT;
				AV8SDTCronograma.gxTpr_Hmreddpt = A1322HMRedDPT;
				AV8SDTCronograma.gxTpr_Hmuncomhde = A1323HMUnComHDE;
				AV8SDTCronograma.gxTpr_Hmredhde = A1324HMRedHDE;
				// The concept columns map onto record properties whose names differ slightly:
				// HMConHExtr to Hmconhextras, HMConJorna to Hmconjornal, HMConDiaFa to
				// Hmcondiafaltado and HMConHsFal to Hmconhsfaltadas.
				AV8SDTCronograma.gxTpr_Hmconhnor = A642HMConHNor;
				AV8SDTCronograma.gxTpr_Hmconhextras = A644HMConHExtr;
				AV8SDTCronograma.gxTpr_Hmconhnoc = A646HMConHNoc;
				AV8SDTCronograma.gxTpr_Hmconhenoc = A648HMConHENoc;
				AV8SDTCronograma.gxTpr_Hmconjornal = A650HMConJorna;
				AV8SDTCronograma.gxTpr_Hmcondiafaltado = A652HMConDiaFa;
				AV8SDTCronograma.gxTpr_Hmconhsfaltadas = A654HMConHsFal;
				AV8SDTCronograma.gxTpr_Hmcondpt = A1319HMConDPT;
				AV8SDTCronograma.gxTpr_Hmconhde = A1320HMConHDE;
				// The code is reset only inside the loop, so 0 after a nonzero id means the row
				// was found and copied.
				AV9retN = 0;
				/* Exiting from a For First loop. */
				break;
			}
			// The cursor is closed after the loop whether or not a row was read, so it is released
			// on both paths.
			pr_default.close(0);
			// cleanup runs inside executePrivate, before execute copies the record and the code
			// back to the caller's arguments.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// IsMain is set to false in the constructor, so connections are closed here only if a
			// caller changes it.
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
			// Every buffer is a one-element array because getResults writes each column at index 0
			// of its array.
			P002N2_A385HMId = new short[1] ;
			// String buffers start as an empty string and flag buffers as false, so they hold
			// defined values before the first fetch.
			P002N2_A386HMDesc = new string[] {""} ;
			A386HMDesc = "";
			P002N2_A1335HMInactivo = new short[1] ;
			P002N2_A602HMHIng1 = new decimal[1] ;
			P002N2_A603HMHSal1 = new decimal[1] ;
			P002N2_A604HMHIng2 = new decimal[1] ;
			P002N2_A605HMHSal2 = new decimal[1] ;
			P002N2_A606HMHsExtrasAut = new decimal[1] ;
			P002N2_A607HMHsExtCumplio = new short[1] ;
			P002N2_A608HMDNDuracion = new decimal[1] ;
			P002N2_A609HMDPDuracion = new decimal[1] ;
			P002N2_A610HMDPMinimo = new decimal[1] ;
			P002N2_A611HMHsExtMin = new decimal[1] ;
			P002N2_A612HMTolDesPago = new decimal[1] ;
			P002N2_A613HMUnidadComputo = new decimal[1] ;
			P002N2_A614HMRedondeo = new short[1] ;
			P002N2_A615HMHUnComHExt = new decimal[1] ;
			P002N2_A616HMRedHExt = new short[1] ;
			P002N2_A617HMHUnComNoc = new decimal[1] ;
			P002N2_A618HMRedHNoc = new short[1] ;
			P002N2_A619HMHUnComHNoc = new decimal[1] ;
			P002N2_A620HMRedHENoc = new short[1] ;
			P002N2_A621HMHUnComFaltadas = new decimal[1] ;
			P002N2_A622HMRedHFaltadas = new short[1] ;
			P002N2_A623HMHUnComTarde = new decimal[1] ;
			P002N2_A624HMRedHTarde = new short[1] ;
			P002N2_A625HMRedApliDP = new short[1] ;
			P002N2_A626HMHsExtAntes = new string[] {""} ;
			// A386HMDesc and A626HMHsExtAntes are set to empty strings so these fields are not
			// null before a row is read.
			A626HMHsExtAntes = "";
			P002N2_A627HMHRRedondeo = new short[1] ;
			P002N2_A628HMHRAjuste = new decimal[1] ;
			P002N2_A630HMCantHsDiarias = new decimal[1] ;
			P002N2_A631HMIniHNoc = new decimal[1] ;
			P002N2_A632HMFinHNoc = new decimal[1] ;
			P002N2_A633HMMinHNoc = new decimal[1] ;
			P002N2_A634HMNocComplemento = new short[1] ;
			P002N2_A635HMTolEntrada = new decimal[1] ;
			P002N2_A636HMTolSalida = new decimal[1] ;
			P002N2_A637HMIgMarInt = new short[1] ;
			P002N2_A1321HMUnConDPT = new decimal[1] ;
			P002N2_A1322HMRedDPT = new short[1] ;
			P002N2_A1323HMUnComHDE = new decimal[1] ;
			P002N2_A1324HMRedHDE = new short[1] ;
			P002N2_A642HMConHNor = new short[1] ;
			P002N2_n642HMConHNor = new bool[] {false} ;
			P002N2_A644HMConHExtr = new short[1] ;
			P002N2_n644HMConHExtr = new bool[] {false} ;
			P002N2_A646HMConHNoc = new short[1] ;
			P002N2_n646HMConHNoc = new bool[] {false} ;
			P002N2_A648HMConHENoc = new short[1] ;
			P002N2_n648HMConHENoc = new bool[] {false} ;
			P002N2_A650HMConJorna = new short[1] ;
			P002N2_n650HMConJorna = new bool[] {false} ;
			P002N2_A652HMConDiaFa = new short[1] ;
			P002N2_n652HMConDiaFa = new bool[] {false} ;
			P002N2_A654HMConHsFal = new short[1] ;
			P002N2_n654HMConHsFal = new bool[] {false} ;
			P002N2_A1319HMConDPT = new short[1] ;
			P002N2_n1319HMConDPT = new bool[] {false} ;
			P002N2_A1320HMConHDE = new short[1] ;
			P002N2_n1320HMConHDE = new bool[] {false} ;
			// The order of this list is the buf index that getResults writes. The 42 plain columns
			// take slots 0 to 41, and from slot 42 each concept value is followed by its null
			// flag, ending at slot 59. Inserting or moving an entry here without changing
			// getResults shifts every later column into the wrong array or fails the cast.
			pr_default = new DataStoreProvider(context, new pleehorario__default(),
				new Object[][] {
					new Object[] {
					P002N2_A385HMId, P002N2_A386HMDesc, P002N2_A1335HMInactivo, P002N2_A602HMHIng1, P002N2_A603HMHSal1, P002N2_A604HMHIng2, P002N2_A605HMHSal2, P002N2_A606HMHsExtrasAut,
					P002N2_A607HMHsExtCumplio, P002N2_A608HMDNDuracion, P002N2_A609HMDPDuracion, P002N2_A610HMDPMinimo, P002N2_A611HMHsExtMin, P002N2_A612HMTolDesPago, P002N2_A613HMUnidadComputo, P002N2_A614HMRedondeo,
					P002N2_A615HMHUnComHExt, P002N2_A616HMRedHExt, P002N2_A617HMHUnComNoc, P002N2_A618HMRedHNoc, P002N2_A619HMHUnComHNoc, P002N2_A620HMRedHENoc, P002N2_A621HMHUnComFaltadas, P002N2_A622HMRedHFaltadas,
					P002N2_A623HMHUnComTarde, P002N2_A624HMRedHTarde, P002N2_A625HMRedApliDP, P002N2_A626HMHsExtAntes, P002N2_A627HMHRRedondeo, P002N2_A628HMHRAjuste, P002N2_A630HMCantHsDiarias, P002N2_A631HMIniHNoc,
					P002N2_A632HMFinHNoc, P002N2_A633HMMinHNoc, P002N2_A634HMNocComplemento, P002N2_A635HMTolEntrada, P002N2_A636HMTolSalida, P002N2_A637HMIgMarInt, P002N2_A1321HMUnConDPT, P002N2_A1322HMRedDPT,
					P002N2_A1323HMUnComHDE, P002N2_A1324HMRedHDE, P002N2_A642HMConHNor, P002N2_n642HMConHNor, P002N2_A644HMConHExtr, P002N2_n644HMConHExtr, P002N2_A646HMConHNoc, P002N2_n646HMConHNoc,
					P002N2_A648HMConHENoc, P002N2_n648HMConHENoc, P002N2_A650HMConJorna, P002N2_n650HMConJorna, P002N2_A652HMConDiaFa, P002N2_n652HMConDiaFa, P002N2_A654HMConHsFal, P002N2_n654HMConHsFal,
					P002N2_A1319HMConDPT, P002N2_n1319HMConDPT, P002N2_A1320HMConHDE, P002N2_n1320HMConHDE
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Return code handed back to the caller: 1 when a nonzero Hmid found no row, otherwise 0.
		/// </summary>
		private short AV9retN ;
		/// <summary>
		/// Fields named A plus a number hold the fetched row's columns between the buffer read and
		/// the copy onto the record; they are rewritten on each call that finds a row.
		/// </summary>
		private short A385HMId ;
		private short A1335HMInactivo ;
		private short A607HMHsExtCumplio ;
		private short A614HMRedondeo ;
		private short A616HMRedHExt ;
		private short A618HMRedHNoc ;
		private short A620HMRedHENoc ;
		private short A622HMRedHFaltadas ;
		private short A624HMRedHTarde ;
		private short A625HMRedApliDP ;
		private short A627HMHRRedondeo ;
		private short A634HMNocComplemento ;
		private short A637HMIgMarInt ;
		private short A1322HMRedDPT ;
		private short A1324HMRedHDE ;
		private short A642HMConHNor ;
		private short A644HMConHExtr ;
		private short A646HMConHNoc ;
		private short A648HMConHENoc ;
		private short A650HMConJorna ;
		private short A652HMConDiaFa ;
		private short A654HMConHsFal ;
		private short A1319HMConDPT ;
		private short A1320HMConHDE ;
		private decimal A602HMHIng1 ;
		private decimal A603HMHSal1 ;
		private decimal A604HMHIng2 ;
		private decimal A605HMHSal2 ;
		private decimal A606HMHsExtrasAut ;
		private decimal A608HMDNDuracion ;
		private decimal A609HMDPDuracion ;
		private decimal A610HMDPMinimo ;
		private decimal A611HMHsExtMin ;
		private decimal A612HMTolDesPago ;
		private decimal A613HMUnidadComputo ;
		private decimal A615HMHUnComHExt ;
		private decimal A617HMHUnComNoc ;
		private decimal A619HMHUnComHNoc ;
		private decimal A621HMHUnComFaltadas ;
		private decimal A623HMHUnComTarde ;
		private decimal A628HMHRAjuste ;
		private decimal A630HMCantHsDiarias ;
		private decimal A631HMIniHNoc ;
		private decimal A632HMFinHNoc ;
		private decimal A633HMMinHNoc ;
		private decimal A635HMTolEntrada ;
		private decimal A636HMTolSalida ;
		private decimal A1321HMUnConDPT ;
		private decimal A1323HMUnComHDE ;
		/// <summary>
		/// A626HMHsExtAntes holds a single character, the width that getResults reads for that
		/// column.
		/// </summary>
		private string A386HMDesc ;
		private string A626HMHsExtAntes ;
		private string scmdbuf ;
		/// <summary>
		/// Null flags for the nine concept columns, kept beside their values.
		/// </summary>
		private bool n642HMConHNor ;
		private bool n644HMConHExtr ;
		private bool n646HMConHNoc ;
		private bool n648HMConHENoc ;
		private bool n650HMConJorna ;
		private bool n652HMConDiaFa ;
		private bool n654HMConHsFal ;
		private bool n1319HMConDPT ;
		private bool n1320HMConHDE ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider built in initialize with pleehorario__default and the buffer list; cursor index
		/// 0 here is P002N2.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers shared with the provider: getResults writes into them and
		/// executePrivate reads index 0.
		/// </summary>
		private short[] P002N2_A385HMId ;
		private string[] P002N2_A386HMDesc ;
		private short[] P002N2_A1335HMInactivo ;
		private decimal[] P002N2_A602HMHIng1 ;
		private decimal[] P002N2_A603HMHSal1 ;
		private decimal[] P002N2_A604HMHIng2 ;
		private decimal[] P002N2_A605HMHSal2 ;
		private decimal[] P002N2_A606HMHsExtrasAut ;
		private short[] P002N2_A607HMHsExtCumplio ;
		private decimal[] P002N2_A608HMDNDuracion ;
		private decimal[] P002N2_A609HMDPDuracion ;
		private decimal[] P002N2_A610HMDPMinimo ;
		private decimal[] P002N2_A611HMHsExtMin ;
		private decimal[] P002N2_A612HMTolDesPago ;
		private decimal[] P002N2_A613HMUnidadComputo ;
		private short[] P002N2_A614HMRedondeo ;
		private decimal[] P002N2_A615HMHUnComHExt ;
		private short[] P002N2_A616HMRedHExt ;
		private decimal[] P002N2_A617HMHUnComNoc ;
		private short[] P002N2_A618HMRedHNoc ;
		private decimal[] P002N2_A619HMHUnComHNoc ;
		private short[] P002N2_A620HMRedHENoc ;
		private decimal[] P002N2_A621HMHUnComFaltadas ;
		private short[] P002N2_A622HMRedHFaltadas ;
		private decimal[] P002N2_A623HMHUnComTarde ;
		private short[] P002N2_A624HMRedHTarde ;
		private short[] P002N2_A625HMRedApliDP ;
		private string[] P002N2_A626HMHsExtAntes ;
		private short[] P002N2_A627HMHRRedondeo ;
		private decimal[] P002N2_A628HMHRAjuste ;
		private decimal[] P002N2_A630HMCantHsDiarias ;
		private decimal[] P002N2_A631HMIniHNoc ;
		private decimal[] P002N2_A632HMFinHNoc ;
		private decimal[] P002N2_A633HMMinHNoc ;
		private short[] P002N2_A634HMNocComplemento ;
		private decimal[] P002N2_A635HMTolEntrada ;
		private decimal[] P002N2_A636HMTolSalida ;
		private short[] P002N2_A637HMIgMarInt ;
		private decimal[] P002N2_A1321HMUnConDPT ;
		private short[] P002N2_A1322HMRedDPT ;
		private decimal[] P002N2_A1323HMUnComHDE ;
		private short[] P002N2_A1324HMRedHDE ;
		private short[] P002N2_A642HMConHNor ;
		private bool[] P002N2_n642HMConHNor ;
		private short[] P002N2_A644HMConHExtr ;
		private bool[] P002N2_n644HMConHExtr ;
		private short[] P002N2_A646HMConHNoc ;
		private bool[] P002N2_n646HMConHNoc ;
		private short[] P002N2_A648HMConHENoc ;
		private bool[] P002N2_n648HMConHENoc ;
		private short[] P002N2_A650HMConJorna ;
		private bool[] P002N2_n650HMConJorna ;
		private short[] P002N2_A652HMConDiaFa ;
		private bool[] P002N2_n652HMConDiaFa ;
		private short[] P002N2_A654HMConHsFal ;
		private bool[] P002N2_n654HMConHsFal ;
		private short[] P002N2_A1319HMConDPT ;
		private bool[] P002N2_n1319HMConDPT ;
		private short[] P002N2_A1320HMConHDE ;
		private bool[] P002N2_n1320HMConHDE ;
		/// <summary>
		/// The caller's record, read for Hmid and the four times and written with the row's
		/// settings; execute returns it through the ref argument.
		/// </summary>
		private SdtSDTCronograma AV8SDTCronograma ;
	}

	public class pleehorario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the query definition is built once on first use and shared across instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002N2;
				prmP002N2 = new Object[] {
				new ParDef("@HMId",GXType.Int16,4,0)
				};
				// Selects 51 columns of Horarios for one HMId under WITH (NOLOCK), which takes no
				// shared locks, so a read can see rows that other transactions have not committed.
				// The column order here fixes the column numbers that getResults uses.
				def= new CursorDef[] {
					new CursorDef("P002N2", "SELECT [HMId], [HMDesc], [HMInactivo], [HMHIng1], [HMHSal1], [HMHIng2], [HMHSal2], [HMHsExtrasAut], [HMHsExtCumplio], [HMDNDuracion], [HMDPDuracion], [HMDPMinimo], [HMHsExtMin], [HMTolDesPago], [HMUnidadComputo], [HMRedondeo], [HMHUnComHExt], [HMRedHExt], [HMHUnComNoc], [HMRedHNoc], [HMHUnComHNoc], [HMRedHENoc], [HMHUnComFaltadas], [HMRedHFaltadas], [HMHUnComTarde], [HMRedHTarde], [HMRedApliDP], [HMHsExtAntes], [HMHRRedondeo], [HMHRAjuste], [HMCantHsDiarias], [HMIniHNoc], [HMFinHNoc], [HMMinHNoc], [HMNocComplemento], [HMTolEntrada], [HMTolSalida], [HMIgMarInt], [HMUnConDPT], [HMRedDPT], [HMUnComHDE], [HMRedHDE], [HMConHNor], [HMConHExtr], [HMConHNoc], [HMConHENoc], [HMConJorna], [HMConDiaFa], [HMConHsFal], [HMConDPT], [HMConHDE] FROM [Horarios] WITH (NOLOCK) WHERE [HMId] = @HMId ORDER BY [HMId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N2,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Up to column 42 the buffer index is the column number minus one; for
					// example, HMHIng1 in column 4 lands in buf[3], and HMHsExtAntes in column 28
					// is read as a one-character string. From column 43 each concept value is
					// followed by wasNull for the same column. So column 43 fills buf[42] and
					// buf[43], and column 51 ends at buf[58] and buf[59].
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((decimal[]) buf[9])[0] = rslt.getDecimal(10);
					((decimal[]) buf[10])[0] = rslt.getDecimal(11);
					((decimal[]) buf[11])[0] = rslt.getDecimal(12);
					((decimal[]) buf[12])[0] = rslt.getDecimal(13);
					((decimal[]) buf[13])[0] = rslt.getDecimal(14);
					((decimal[]) buf[14])[0] = rslt.getDecimal(15);
					((short[]) buf[15])[0] = rslt.getShort(16);
					((decimal[]) buf[16])[0] = rslt.getDecimal(17);
					((short[]) buf[17])[0] = rslt.getShort(18);
					((decimal[]) buf[18])[0] = rslt.getDecimal(19);
					((short[]) buf[19])[0] = rslt.getShort(20);
					((decimal[]) buf[20])[0] = rslt.getDecimal(21);
					((short[]) buf[21])[0] = rslt.getShort(22);
					((decimal[]) buf[22])[0] = rslt.getDecimal(23);
					((short[]) buf[23])[0] = rslt.getShort(24);
					((decimal[]) buf[24])[0] = rslt.getDecimal(25);
					((short[]) buf[25])[0] = rslt.getShort(26);
					((short[]) buf[26])[0] = rslt.getShort(27);
					((string[]) buf[27])[0] = rslt.getString(28, 1);
					((short[]) buf[28])[0] = rslt.getShort(29);
					((decimal[]) buf[29])[0] = rslt.getDecimal(30);
					((decimal[]) buf[30])[0] = rslt.getDecimal(31);
					((decimal[]) buf[31])[0] = rslt.getDecimal(32);
					((decimal[]) buf[32])[0] = rslt.getDecimal(33);
					((decimal[]) buf[33])[0] = rslt.getDecimal(34);
					((short[]) buf[34])[0] = rslt.getShort(35);
					((decimal[]) buf[35])[0] = rslt.getDecimal(36);
					((decimal[]) buf[36])[0] = rslt.getDecimal(37);
					((short[]) buf[37])[0] = rslt.getShort(38);
					((decimal[]) buf[38])[0] = rslt.getDecimal(39);
					((short[]) buf[39])[0] = rslt.getShort(40);
					((decimal[]) buf[40])[0] = rslt.getDecimal(41);
					((short[]) buf[41])[0] = rslt.getShort(42);
					((short[]) buf[42])[0] = rslt.getShort(43);
					((bool[]) buf[43])[0] = rslt.wasNull(43);
					((short[]) buf[44])[0] = rslt.getShort(44);
					((bool[]) buf[45])[0] = rslt.wasNull(44);
					((short[]) buf[46])[0] = rslt.getShort(45);
					((bool[]) buf[47])[0] = rslt.wasNull(45);
					((short[]) buf[48])[0] = rslt.getShort(46);
					((bool[]) buf[49])[0] = rslt.wasNull(46);
					((short[]) buf[50])[0] = rslt.getShort(47);
					((bool[]) buf[51])[0] = rslt.wasNull(47);
					((short[]) buf[52])[0] = rslt.getShort(48);
					((bool[]) buf[53])[0] = rslt.wasNull(48);
					((short[]) buf[54])[0] = rslt.getShort(49);
					((bool[]) buf[55])[0] = rslt.wasNull(49);
					((short[]) buf[56])[0] = rslt.getShort(50);
					((bool[]) buf[57])[0] = rslt.wasNull(50);
					((short[]) buf[58])[0] = rslt.getShort(51);
					((bool[]) buf[59])[0] = rslt.wasNull(51);
					// Only case 0 exists, so any other cursor number falls through the switch and
					// writes nothing.
					return;
			}
		}

	}

}
