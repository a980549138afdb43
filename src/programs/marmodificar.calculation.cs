/*
 * Code-behind routines for the marmodificar page that refresh two later workday buttons and
 * rebuild the calculated-hours and errors/warnings lists. S132 enables the jornada2 and jornada3
 * buttons and disables each one only when both existenmarcas and pleecronograma answer "N" for it.
 * S142 restores AV25SDTCronograma from the web session, overlays the on-screen schedule values,
 * validates them with pleehorario and, only on a zero result, computes AV24sdtCalculoHoras with
 * pcalcho1. It then runs S172 and S182, which both read AV24sdtCalculoHoras, so they must run
 * after pcalcho1. The routines share the returnInSub flag and the AV76x counter.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class marmodificar : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      protected void S132( )
      {
         /* 'CARGAR MANEJO DE JORNADAS POSTERIORES' Routine */
         returnInSub = false;
         // Runs only when AV57JornadaMultiple is exactly 1; for any other value both buttons keep
         // whatever Enabled and Class they already had.
         if ( AV57JornadaMultiple == 1 )
         {
            // The button is enabled first and turned off only if both lookups below return "N";
            // any other answer from either call leaves it enabled. Each AssignProp sends the new
            // value to the client.
            bttBtnjornada2_Enabled = 1;
            AssignProp("", false, bttBtnjornada2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnjornada2_Enabled), 5, 0), true);
            bttBtnjornada2_Class = "Button";
            AssignProp("", false, bttBtnjornada2_Internalname, "Class", bttBtnjornada2_Class, true);
            // The literal 2 ties this check to the jornada2 button; the same calls with 3 drive
            // jornada3 below.
            new existenmarcas(context ).execute(  AV60MarFechaAux,  AV44FunIdAux,  2, out  AV39existe) ;
            if ( StringUtil.StrCmp(AV39existe, "N") == 0 )
            {
               // Overwrites AV25SDTCronograma and AV39existe as a side effect; S142 reloads
               // AV25SDTCronograma from the session before it calculates with it.
               new pleecronograma(context ).execute(  AV44FunIdAux,  "",  AV60MarFechaAux,  0,  2, out  AV25SDTCronograma, out  AV39existe) ;
               if ( StringUtil.StrCmp(AV39existe, "N") == 0 )
               {
                  bttBtnjornada2_Enabled = 0;
                  AssignProp("", false, bttBtnjornada2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnjornada2_Enabled), 5, 0), true);
                  bttBtnjornada2_Class = "ButtonDisabled";
                  AssignProp("", false, bttBtnjornada2_Internalname, "Class", bttBtnjornada2_Class, true);
               }
            }
            // Button 3 is evaluated independently of button 2's result, so either one can be
            // disabled while the other stays enabled.
            bttBtnjornada3_Enabled = 1;
            AssignProp("", false, bttBtnjornada3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnjornada3_Enabled), 5, 0), true);
            bttBtnjornada3_Class = "Button";
            AssignProp("", false, bttBtnjornada3_Internalname, "Class", bttBtnjornada3_Class, true);
            new existenmarcas(context ).execute(  AV60MarFechaAux,  AV44FunIdAux,  3, out  AV39existe) ;
            if ( StringUtil.StrCmp(AV39existe, "N") == 0 )
            {
               new pleecronograma(context ).execute(  AV44FunIdAux,  "",  AV60MarFechaAux,  0,  3, out  AV25SDTCronograma, out  AV39existe) ;
               if ( StringUtil.StrCmp(AV39existe, "N") == 0 )
               {
                  bttBtnjornada3_Enabled = 0;
                  AssignProp("", false, bttBtnjornada3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnjornada3_Enabled), 5, 0), true);
                  bttBtnjornada3_Class = "ButtonDisabled";
                  AssignProp("", false, bttBtnjornada3_Internalname, "Class", bttBtnjornada3_Class, true);
               }
            }
         }
         /*  Sub End */
      }

      protected void S142( )
      {
         /* 'CARGAR LOS CALCULOS' Routine */
         returnInSub = false;
         // Both lists are emptied first, so if AV71Ret is nonzero below they stay empty rather
         // than showing stale results.
         lstavConceptos.removeAllItems();
         lstavErroresavisos.removeAllItems();
         // Restores the schedule stored in the session under "MarModificar.&SDTCronograma"; the
         // screen values assigned next then replace its id, entry and exit times and extra hours.
         AV25SDTCronograma.FromXml(AV27WebSession.Get("MarModificar.&SDTCronograma"), null, "", "");
         AV25SDTCronograma.gxTpr_Hmid = AV54HMId;
         AV25SDTCronograma.gxTpr_Hmhing1 = AV46HMHIng1;
         AV25SDTCronograma.gxTpr_Hmhsal1 = AV50HMHSal1;
         AV25SDTCronograma.gxTpr_Hmhing2 = AV48HMHIng2;
         AV25SDTCronograma.gxTpr_Hmhsal2 = AV52HMHSal2;
         AV25SDTCronograma.gxTpr_Hmhsextrasaut = AV34CroHsExtras;
         // pleehorario takes the schedule by ref and reports its outcome in AV71Ret, which is also
         // sent to the client as a one-digit string.
         new pleehorario(context ).execute( ref  AV25SDTCronograma, out  AV71Ret) ;
         AssignAttri("", false, "AV71Ret", StringUtil.Str( (decimal)(AV71Ret), 1, 0));
         // Only a zero result continues; otherwise pcalcho1, S172 and S182 are skipped and
         // AV24sdtCalculoHoras keeps its previous value.
         if ( AV71Ret == 0 )
         {
            // Produces AV24sdtCalculoHoras from the employee, date, workday number, the four entry
            // and exit times and the adjusted schedule; S172 and S182 read only this result.
            new pcalcho1(context ).execute(  AV44FunIdAux,  AV60MarFechaAux,  AV66MarNroJornadaAux,  AV92MarHIng1,  AV13MarHIng2,  AV14MarHSal1,  AV15MarHSal2,  AV25SDTCronograma, out  AV24sdtCalculoHoras) ;
            /* Execute user subroutine: 'CONVIERTE HORAS ESTIMADAS EN MARCAS' */
            S172 ();
            // S172 and S182 reset returnInSub to false at their start, so these checks return
            // early only if a routine sets it again later in its body.
            if (returnInSub) return;
            /* Execute user subroutine: 'CARGAR ERRORES Y AVISOS' */
            S182 ();
            if (returnInSub) return;
         }
         /*  Sub End */
      }

      protected void S172( )
      {
         /* 'CONVIERTE HORAS ESTIMADAS EN MARCAS' Routine */
         returnInSub = false;
         // Clears all 9999 slots of the concept vector so codes from an earlier fill cannot match;
         // GX_I is 1-based, hence the GX_I-1 index.
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV75VecConHorMarcas[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         // A temporary carries the count through the ref parameter; Convert.ToInt16 brings it back
         // and throws OverflowException if it lies outside the short range.
         GXt_int10 = AV77xConceptos;
         // With mode 1, pmovmar1 fills AV75VecConHorMarcas with concept codes and sets the count
         // the loop below uses.
         new pmovmar1(context ).execute(  1, ref  AV75VecConHorMarcas, ref  GXt_int10) ;
         AV77xConceptos = Convert.ToInt16(GXt_int10);
         AssignAttri("", false, "AV77xConceptos", StringUtil.LTrimStr( (decimal)(AV77xConceptos), 4, 0));
         // Publishes the count formatted with the ZZZ9 picture as a signed token in the hidden
         // field gxhash_vXCONCEPTOS.
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77xConceptos), "ZZZ9"), context));
         // With an HMId of zero or less no cursor is opened and the concepts list stays empty.
         if ( AV54HMId > 0 )
         {
            /* Using cursor H000V3 */
            pr_default.execute(1, new Object[] {AV54HMId});
            // Status 101 means the cursor has no more rows; the break at the bottom limits
            // processing to the first row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A385HMId = H000V3_A385HMId[0];
               A629HMFormula = H000V3_A629HMFormula[0];
               A642HMConHNor = H000V3_A642HMConHNor[0];
               n642HMConHNor = H000V3_n642HMConHNor[0];
               A644HMConHExtr = H000V3_A644HMConHExtr[0];
               n644HMConHExtr = H000V3_n644HMConHExtr[0];
               A646HMConHNoc = H000V3_A646HMConHNoc[0];
               n646HMConHNoc = H000V3_n646HMConHNoc[0];
               A648HMConHENoc = H000V3_A648HMConHENoc[0];
               n648HMConHENoc = H000V3_n648HMConHENoc[0];
               A650HMConJorna = H000V3_A650HMConJorna[0];
               n650HMConJorna = H000V3_n650HMConJorna[0];
               A652HMConDiaFa = H000V3_A652HMConDiaFa[0];
               n652HMConDiaFa = H000V3_n652HMConDiaFa[0];
               A654HMConHsFal = H000V3_A654HMConHsFal[0];
               n654HMConHsFal = H000V3_n654HMConHsFal[0];
               A656HMConCLT = H000V3_A656HMConCLT[0];
               n656HMConCLT = H000V3_n656HMConCLT[0];
               A658HMConMLT = H000V3_A658HMConMLT[0];
               n658HMConMLT = H000V3_n658HMConMLT[0];
               A1319HMConDPT = H000V3_A1319HMConDPT[0];
               n1319HMConDPT = H000V3_n1319HMConDPT[0];
               A1320HMConHDE = H000V3_A1320HMConHDE[0];
               n1320HMConHDE = H000V3_n1320HMConHDE[0];
               // Only rows with HMFormula equal to 1 add concepts; any other value leaves the list
               // empty.
               if ( A629HMFormula == 1 )
               {
                  AV76x = 1;
                  // Visits vector slots 1 to AV77xConceptos-1; for example, with AV77xConceptos =
                  // 5 it checks AV76x = 1..4, that is array indexes 0..3.
                  while ( AV76x <= AV77xConceptos-1 )
                  {
                     // Set to 1 whenever any concept matches the current slot; several blocks can
                     // match the same slot and each adds its own list item.
                     AV37EncontroConcepto = 0;
                     // Each block needs a configured concept code other than zero, that code in
                     // the current slot and a nonzero calculated amount; the item value is the
                     // description and its text is "description: amount".
                     if ( ( A642HMConHNor != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A642HMConHNor ) && ( AV24sdtCalculoHoras.gxTpr_Marhsnormales != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A642HMConHNor, ref  AV31ConDesc) ;
                        AV20MarHsNormales = AV24sdtCalculoHoras.gxTpr_Marhsnormales;
                        // ZZZ9.99 suppresses leading zeros and the result is trimmed, so 8.5 hours
                        // shows as "Normal: 8.50" if the description is "Normal".
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV20MarHsNormales, "ZZZ9.99"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     if ( ( A644HMConHExtr != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A644HMConHExtr ) && ( AV24sdtCalculoHoras.gxTpr_Marhsextras != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A644HMConHExtr, ref  AV31ConDesc) ;
                        AV17MarHsExtras = AV24sdtCalculoHoras.gxTpr_Marhsextras;
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV17MarHsExtras, "ZZZ9.99"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     if ( ( A646HMConHNoc != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A646HMConHNoc ) && ( AV24sdtCalculoHoras.gxTpr_Marhsnocturnas != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A646HMConHNoc, ref  AV31ConDesc) ;
                        AV19MarHsNocturnas = AV24sdtCalculoHoras.gxTpr_Marhsnocturnas;
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV19MarHsNocturnas, "ZZZ9.99"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     if ( ( A648HMConHENoc != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A648HMConHENoc ) && ( AV24sdtCalculoHoras.gxTpr_Marhsextnocturnas != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A648HMConHENoc, ref  AV31ConDesc) ;
                        AV16MarHsExtNocturnas = AV24sdtCalculoHoras.gxTpr_Marhsextnocturnas;
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV16MarHsExtNocturnas, "ZZZ9.99"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     if ( ( A650HMConJorna != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A650HMConJorna ) && ( AV24sdtCalculoHoras.gxTpr_Marjornaltra != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A650HMConJorna, ref  AV31ConDesc) ;
                        AV21MarJornalTra = AV24sdtCalculoHoras.gxTpr_Marjornaltra;
                        // The "9" picture shows a single digit, unlike the decimal-hour concepts.
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV21MarJornalTra), "9"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     // The missed-hours check below is an else-if of this one, so for a given slot
                     // it is tried only when the missed-day concept did not match.
                     if ( ( A652HMConDiaFa != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A652HMConDiaFa ) && ( AV24sdtCalculoHoras.gxTpr_Mardiafaltado != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A652HMConDiaFa, ref  AV31ConDesc) ;
                        AV10MarDiaFaltado = AV24sdtCalculoHoras.gxTpr_Mardiafaltado;
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV10MarDiaFaltado), "9"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     else if ( ( A654HMConHsFal != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A654HMConHsFal ) && ( AV24sdtCalculoHoras.gxTpr_Marhsfaltadas != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A654HMConHsFal, ref  AV31ConDesc) ;
                        AV18MarHsFaltadas = AV24sdtCalculoHoras.gxTpr_Marhsfaltadas;
                        // The "9.99" picture has a single integer digit, unlike the ZZZ9.99 used
                        // for the other hour amounts.
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV18MarHsFaltadas, "9.99"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     if ( ( A656HMConCLT != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A656HMConCLT ) && ( AV24sdtCalculoHoras.gxTpr_Marcntlt != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A656HMConCLT, ref  AV31ConDesc) ;
                        AV9MarCntLT = AV24sdtCalculoHoras.gxTpr_Marcntlt;
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV9MarCntLT), "9"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     if ( ( A658HMConMLT != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A658HMConMLT ) && ( AV24sdtCalculoHoras.gxTpr_Marminlt != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A658HMConMLT, ref  AV31ConDesc) ;
                        AV22MarMinLT = AV24sdtCalculoHoras.gxTpr_Marminlt;
                        // Z9.99 allows two integer digits for this amount.
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV22MarMinLT, "Z9.99"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     if ( ( A1319HMConDPT != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A1319HMConDPT ) && ( AV24sdtCalculoHoras.gxTpr_Marhsdpt != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A1319HMConDPT, ref  AV31ConDesc) ;
                        AV93MarHsDPT = AV24sdtCalculoHoras.gxTpr_Marhsdpt;
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV93MarHsDPT, "ZZZ9.99"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     if ( ( A1320HMConHDE != 0 ) && ( AV75VecConHorMarcas[AV76x-1] == A1320HMConHDE ) && ( AV24sdtCalculoHoras.gxTpr_Marhshde != 0 ) )
                     {
                        AV37EncontroConcepto = 1;
                        AV31ConDesc = "";
                        new pgetcondesc(context ).execute(  A1320HMConHDE, ref  AV31ConDesc) ;
                        AV94MarHsHDE = AV24sdtCalculoHoras.gxTpr_Marhshde;
                        Gx_msg = StringUtil.Trim( AV31ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV94MarHsHDE, "ZZZ9.99"));
                        lstavConceptos.addItem(AV31ConDesc, Gx_msg, 0);
                     }
                     AV76x = (short)(AV76x+1);
                  }
               }
               /* Only the first record is processed. */
               break;
            }
            // Closes cursor 1 after the single-row loop, whether a row was read or not.
            pr_default.close(1);
         }
         /*  Sub End */
      }

      protected void S182( )
      {
         /* 'CARGAR ERRORES Y AVISOS' Routine */
         returnInSub = false;
         // Emptied again here so the list holds only the current AV24sdtCalculoHoras messages.
         lstavErroresavisos.removeAllItems();
         AV76x = 1;
         // Errors are read 1-based with GetString, and an empty collection adds nothing.
         while ( AV76x <= AV24sdtCalculoHoras.gxTpr_Errores.Count )
         {
            Gx_msg = AV24sdtCalculoHoras.gxTpr_Errores.GetString(AV76x);
            // The item value is the message position, not the message text.
            lstavErroresavisos.addItem(StringUtil.Str( (decimal)(AV76x), 10, 0), Gx_msg, 0);
            AV76x = (short)(AV76x+1);
         }
         // Warnings are appended after the errors, and numbering restarts at 1, so the first error
         // and the first warning share the same item value.
         AV76x = 1;
         while ( AV76x <= AV24sdtCalculoHoras.gxTpr_Avisos.Count )
         {
            Gx_msg = AV24sdtCalculoHoras.gxTpr_Avisos.GetString(AV76x);
            lstavErroresavisos.addItem(StringUtil.Str( (decimal)(AV76x), 10, 0), Gx_msg, 0);
            AV76x = (short)(AV76x+1);
         }
         /*  Sub End */
      }

	}

}
