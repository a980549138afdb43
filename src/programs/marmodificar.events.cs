/*
 * Drives a web form for reviewing and adjusting the entry and exit times recorded for one employee
 * on one date and workday number. The refresh handler E120V2 compares the date, workday number and
 * employee id with remembered copies, or checks the AV84cargar flag, and reruns its subroutines
 * only on a change. Four change handlers tint a time field when it differs from a nonzero imported
 * value. Navigation and Enter handlers first run S152 and go on only when AV58mal is "N", running
 * S162 before moving to another day, employee or workday or before closing. E250V2 opens an
 * encrypted popup and sets AV84cargar so later refreshes reload.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class marmodificar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reruns S112, S122 and S132 only when the date (time of day ignored), workday number or
      /// employee id differs from its remembered ...Ant copy, or when AV84cargar is nonzero. S142
      /// runs on every refresh, and both lists and AV24sdtCalculoHoras are resent to the client
      /// each time.
      /// </summary>
      protected void E120V2( )
      {
         returnInSub = false;
         // ResetTime drops the time part, so two values on the same day but at different times
         // count as unchanged and cause no reload.
         if ( ( DateTimeUtil.ResetTime ( AV60MarFechaAux ) != DateTimeUtil.ResetTime ( AV61MarFechaAuxAnt ) ) || ( AV66MarNroJornadaAux != AV67MarNroJornadaAuxAnt ) || ( AV44FunIdAux != AV87FunIdAuxAnt ) || ( AV84cargar != 0 ) )
         {
            // The AV84cargar cycle goes 1 to 2 to 0. E250V2 sets it to 1, and this refresh turns
            // it into 2, which is still nonzero, so the next refresh reloads again and then clears
            // it to 0. A popup edit therefore causes two reloads in a row.
            if ( AV84cargar == 1 )
            {
               AV84cargar = 2;
               AssignAttri("", false, "AV84cargar", StringUtil.Str( (decimal)(AV84cargar), 1, 0));
            }
            else
            {
               AV84cargar = 0;
               AssignAttri("", false, "AV84cargar", StringUtil.Str( (decimal)(AV84cargar), 1, 0));
            }
            /* Execute user subroutine: S112 */
            S112 ();
            // A subroutine can set returnInSub to end the whole event, so each call is followed by
            // this check and nothing after it runs.
            if (returnInSub) return;
            /* Execute user subroutine: S122 */
            S122 ();
            if (returnInSub) return;
            // The remembered copies are updated only after S112 and S122 finish without an early
            // return. If one returns early, the old copies stay and the next refresh sees the
            // change again and retries.
            AV61MarFechaAuxAnt = AV60MarFechaAux;
            AssignAttri("", false, "AV61MarFechaAuxAnt", context.localUtil.Format(AV61MarFechaAuxAnt, "99/99/99"));
            // The token is computed over the formatted text of the value, so changing the
            // "99/99/99" format here changes the token sent in the hidden field.
            GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAAUXANT", GetSecureSignedToken( "", AV61MarFechaAuxAnt, context));
            AV67MarNroJornadaAuxAnt = AV66MarNroJornadaAux;
            AssignAttri("", false, "AV67MarNroJornadaAuxAnt", StringUtil.Str( (decimal)(AV67MarNroJornadaAuxAnt), 1, 0));
            // Format "9" holds a single digit; the workday number is set to 1, 2 or 3 by the
            // handlers in this class.
            GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAAUXANT", GetSecureSignedToken( "", context.localUtil.Format( AV67MarNroJornadaAuxAnt, "9"), context));
            AV87FunIdAuxAnt = AV44FunIdAux;
            AssignAttri("", false, "AV87FunIdAuxAnt", StringUtil.LTrimStr( (decimal)(AV87FunIdAuxAnt), 9, 0));
            // "ZZZZZZZZ9" prints up to nine digits with leading blanks, matching the 9-digit width
            // used when the id is assigned to the client.
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDAUXANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87FunIdAuxAnt), "ZZZZZZZZ9"), context));
            /* Execute user subroutine: S132 */
            S132 ();
            // S132 runs after the copies are updated, so it already sees the new values as the
            // remembered ones.
            if (returnInSub) return;
         }
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         // The list values are right-trimmed before being set as current, and their Values
         // property is then resent so the client redraws them.
         lstavConceptos.CurrentValue = StringUtil.RTrim( AV30Conceptos);
         AssignProp("", false, lstavConceptos_Internalname, "Values", lstavConceptos.ToJavascriptSource(), true);
         lstavErroresavisos.CurrentValue = StringUtil.RTrim( AV38ErroresAvisos);
         AssignProp("", false, lstavErroresavisos_Internalname, "Values", lstavErroresavisos.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24sdtCalculoHoras", AV24sdtCalculoHoras);
      }

      /// <summary>
      /// Handles a change of the first entry time. AV88MarHIng1Aux keeps the last value handled, so
      /// a repeated event with the same value does nothing. The field is tinted (218,190,162) only
      /// when the value differs from the imported one and both are nonzero; otherwise it is white.
      /// Example: imported 8.00 and typed 8.30 gives the tint, typed 0 gives white, and imported 0
      /// always gives white.
      /// </summary>
      protected void E130V2( )
      {
         /* Marhing1_Controlvaluechanged Routine */
         returnInSub = false;
         if ( AV88MarHIng1Aux != AV92MarHIng1 )
         {
            AV88MarHIng1Aux = AV92MarHIng1;
            // LTrimStr with 5,2 gives two decimals without leading blanks, so 8.3 is sent as
            // "8.30".
            AssignAttri("", false, "AV88MarHIng1Aux", StringUtil.LTrimStr( AV88MarHIng1Aux, 5, 2));
            // Zero counts as no value on either side, so clearing a field or having nothing
            // imported never marks it as changed.
            if ( ( AV97MarHIng1Importado != AV92MarHIng1 ) && ( ! (Convert.ToDecimal(0)==AV92MarHIng1) ) && ( ! (Convert.ToDecimal(0)==AV97MarHIng1Importado) ) )
            {
               edtavMarhing1_Backcolor = GXUtil.RGB( 218, 190, 162);
               AssignProp("", false, edtavMarhing1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Backcolor), 9, 0), true);
            }
            else
            {
               edtavMarhing1_Backcolor = GXUtil.RGB( 255, 255, 255);
               AssignProp("", false, edtavMarhing1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Backcolor), 9, 0), true);
            }
            // The whole form is refreshed, not only this field, so the refresh handler runs with
            // the new time.
            context.DoAjaxRefreshForm();
         }
      }

      /// <summary>
      /// Same logic as E130V2, applied to the first exit time, with AV90MarHSal1Aux as the last
      /// value handled and AV96MarHSal1Importado as the reference.
      /// </summary>
      protected void E140V2( )
      {
         /* Marhsal1_Controlvaluechanged Routine */
         returnInSub = false;
         if ( AV90MarHSal1Aux != AV14MarHSal1 )
         {
            AV90MarHSal1Aux = AV14MarHSal1;
            AssignAttri("", false, "AV90MarHSal1Aux", StringUtil.LTrimStr( AV90MarHSal1Aux, 5, 2));
            if ( ( AV96MarHSal1Importado != AV14MarHSal1 ) && ( ! (Convert.ToDecimal(0)==AV14MarHSal1) ) && ( ! (Convert.ToDecimal(0)==AV96MarHSal1Importado) ) )
            {
               edtavMarhsal1_Backcolor = GXUtil.RGB( 218, 190, 162);
               AssignProp("", false, edtavMarhsal1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Backcolor), 9, 0), true);
            }
            else
            {
               edtavMarhsal1_Backcolor = GXUtil.RGB( 255, 255, 255);
               AssignProp("", false, edtavMarhsal1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Backcolor), 9, 0), true);
            }
            context.DoAjaxRefreshForm();
         }
      }

      /// <summary>
      /// Same logic as E130V2, applied to the second entry time, compared with
      /// AV98MarHIng2Importado.
      /// </summary>
      protected void E150V2( )
      {
         /* Marhing2_Controlvaluechanged Routine */
         returnInSub = false;
         if ( AV89MarHIng2Aux != AV13MarHIng2 )
         {
            AV89MarHIng2Aux = AV13MarHIng2;
            AssignAttri("", false, "AV89MarHIng2Aux", StringUtil.LTrimStr( AV89MarHIng2Aux, 5, 2));
            if ( ( AV98MarHIng2Importado != AV13MarHIng2 ) && ( ! (Convert.ToDecimal(0)==AV13MarHIng2) ) && ( ! (Convert.ToDecimal(0)==AV98MarHIng2Importado) ) )
            {
               edtavMarhing2_Backcolor = GXUtil.RGB( 218, 190, 162);
               AssignProp("", false, edtavMarhing2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Backcolor), 9, 0), true);
            }
            else
            {
               edtavMarhing2_Backcolor = GXUtil.RGB( 255, 255, 255);
               AssignProp("", false, edtavMarhing2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Backcolor), 9, 0), true);
            }
            context.DoAjaxRefreshForm();
         }
      }

      /// <summary>
      /// Same logic as E130V2, applied to the second exit time, compared with
      /// AV99MarHSal2Importado.
      /// </summary>
      protected void E160V2( )
      {
         /* Marhsal2_Controlvaluechanged Routine */
         returnInSub = false;
         if ( AV91MarHSal2Aux != AV15MarHSal2 )
         {
            AV91MarHSal2Aux = AV15MarHSal2;
            AssignAttri("", false, "AV91MarHSal2Aux", StringUtil.LTrimStr( AV91MarHSal2Aux, 5, 2));
            if ( ( AV99MarHSal2Importado != AV15MarHSal2 ) && ( ! (Convert.ToDecimal(0)==AV15MarHSal2) ) && ( ! (Convert.ToDecimal(0)==AV99MarHSal2Importado) ) )
            {
               edtavMarhsal2_Backcolor = GXUtil.RGB( 218, 190, 162);
               AssignProp("", false, edtavMarhsal2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Backcolor), 9, 0), true);
            }
            else
            {
               edtavMarhsal2_Backcolor = GXUtil.RGB( 255, 255, 255);
               AssignProp("", false, edtavMarhsal2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Backcolor), 9, 0), true);
            }
            context.DoAjaxRefreshForm();
         }
      }

      /// <summary>
      /// Enter delegates to E170V2, which decides whether the form closes.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E170V2 */
         E170V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs S152. When AV58mal comes back as "N", it runs S162 and then closes the form,
      /// returning no parameters. Any other value keeps the user on the page and sends
      /// AV26SDTMensajes to the client.
      /// </summary>
      protected void E170V2( )
      {
         /* Enter Routine */
         returnInSub = false;
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV58mal, "N") == 0 )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if (returnInSub) return;
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            // These two settings make the form return to its caller instead of redrawing, and
            // returnInSub ends the event at once.
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTMensajes", AV26SDTMensajes);
      }

      /// <summary>
      /// Moves one day forward after the same S152 and S162 steps, but never past AV41FecHasta.
      /// </summary>
      protected void E180V2( )
      {
         /* 'DiaSiguiente' Routine */
         returnInSub = false;
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV58mal, "N") == 0 )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if (returnInSub) return;
            // Example: with AV60MarFechaAux 09/05 and AV41FecHasta 10/05, the date moves to 10/05.
            // A second press tests 11/05 > 10/05 and leaves the date as it is.
            if ( DateTimeUtil.ResetTime ( DateTimeUtil.DAdd( AV60MarFechaAux, 1)) <= DateTimeUtil.ResetTime ( AV41FecHasta) )
            {
               AV60MarFechaAux = DateTimeUtil.DAdd( AV60MarFechaAux, 1);
               AssignAttri("", false, "AV60MarFechaAux", context.localUtil.Format(AV60MarFechaAux, "99/99/99"));
               // Each day change starts at workday 1. The next refresh then sees a changed date
               // and reloads.
               AV66MarNroJornadaAux = 1;
               AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTMensajes", AV26SDTMensajes);
      }

      /// <summary>
      /// Mirror of E180V2: moves one day back, but never before AV40FecDesde, and resets the
      /// workday to 1.
      /// </summary>
      protected void E190V2( )
      {
         /* 'DiaAnterior' Routine */
         returnInSub = false;
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV58mal, "N") == 0 )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if (returnInSub) return;
            if ( DateTimeUtil.ResetTime ( DateTimeUtil.DAdd( AV60MarFechaAux, -1)) >= DateTimeUtil.ResetTime ( AV40FecDesde) )
            {
               AV60MarFechaAux = DateTimeUtil.DAdd( AV60MarFechaAux, -1);
               AssignAttri("", false, "AV60MarFechaAux", context.localUtil.Format(AV60MarFechaAux, "99/99/99"));
               AV66MarNroJornadaAux = 1;
               AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTMensajes", AV26SDTMensajes);
      }

      /// <summary>
      /// Moves to the employee listed just before the current one. The list is read again from the
      /// web session key "&amp;SDTMarDiaFuncs" on each press.
      /// </summary>
      protected void E200V2( )
      {
         /* 'FuncAnterior' Routine */
         returnInSub = false;
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV58mal, "N") == 0 )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if (returnInSub) return;
            // Zero means no previous employee was found, so an id of 0 in the list can never be
            // selected.
            AV78FunIdAux1 = 0;
            AV72SDTMarDiaFuncs.FromXml(AV27WebSession.Get("&SDTMarDiaFuncs"), null, "SDTMarDiaFuncs", "");
            AV104GXV1 = 1;
            // Walks the list and remembers the last id seen before the current one. Example: for
            // [5,7,9] with current 7, it records 5 and stops at 7. With current 5, it stops at
            // once and nothing moves. With an id not in the list, it ends holding 9, the last
            // entry.
            while ( AV104GXV1 <= AV72SDTMarDiaFuncs.Count )
            {
               AV73SDTMarDiaFuncsItem = ((SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem)AV72SDTMarDiaFuncs.Item(AV104GXV1));
               if ( AV73SDTMarDiaFuncsItem.gxTpr_Funid == AV44FunIdAux )
               {
                  if (true) break;
               }
               else
               {
                  AV78FunIdAux1 = AV73SDTMarDiaFuncsItem.gxTpr_Funid;
                  AV79FunApeNomAux1 = AV73SDTMarDiaFuncsItem.gxTpr_Funapenom;
                  AssignAttri("", false, "AV79FunApeNomAux1", AV79FunApeNomAux1);
               }
               AV104GXV1 = (int)(AV104GXV1+1);
            }
            // The employee, name and workday 1 are changed together, so the next refresh sees a
            // new employee and reloads.
            if ( 0 != AV78FunIdAux1 )
            {
               AV44FunIdAux = AV78FunIdAux1;
               AssignAttri("", false, "AV44FunIdAux", StringUtil.LTrimStr( (decimal)(AV44FunIdAux), 9, 0));
               AV42FunApeNomAux = AV79FunApeNomAux1;
               AssignAttri("", false, "AV42FunApeNomAux", AV42FunApeNomAux);
               AV66MarNroJornadaAux = 1;
               AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTMensajes", AV26SDTMensajes);
      }

      /// <summary>
      /// Moves to the employee listed just after the current one. AV80proxima is set when the
      /// current id is found, and the next item is then taken.
      /// </summary>
      protected void E210V2( )
      {
         /* 'FuncSiguiente' Routine */
         returnInSub = false;
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV58mal, "N") == 0 )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if (returnInSub) return;
            AV78FunIdAux1 = 0;
            AV80proxima = false;
            AV72SDTMarDiaFuncs.FromXml(AV27WebSession.Get("&SDTMarDiaFuncs"), null, "SDTMarDiaFuncs", "");
            AV105GXV2 = 1;
            while ( AV105GXV2 <= AV72SDTMarDiaFuncs.Count )
            {
               AV73SDTMarDiaFuncsItem = ((SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem)AV72SDTMarDiaFuncs.Item(AV105GXV2));
               // This test comes before the match test, so the item that matches is never taken
               // itself; only the one after it is. Example: for [5,7,9] with current 7, the result
               // is 9. With current 9 or an id not in the list, nothing is found and the employee
               // stays the same.
               if ( AV80proxima )
               {
                  AV78FunIdAux1 = AV73SDTMarDiaFuncsItem.gxTpr_Funid;
                  AV79FunApeNomAux1 = AV73SDTMarDiaFuncsItem.gxTpr_Funapenom;
                  AssignAttri("", false, "AV79FunApeNomAux1", AV79FunApeNomAux1);
                  if (true) break;
               }
               if ( AV73SDTMarDiaFuncsItem.gxTpr_Funid == AV44FunIdAux )
               {
                  AV80proxima = true;
               }
               AV105GXV2 = (int)(AV105GXV2+1);
            }
            // Same zero rule as E200V2: nothing changes when no following entry exists.
            if ( 0 != AV78FunIdAux1 )
            {
               AV44FunIdAux = AV78FunIdAux1;
               AssignAttri("", false, "AV44FunIdAux", StringUtil.LTrimStr( (decimal)(AV44FunIdAux), 9, 0));
               AV42FunApeNomAux = AV79FunApeNomAux1;
               AssignAttri("", false, "AV42FunApeNomAux", AV42FunApeNomAux);
               AV66MarNroJornadaAux = 1;
               AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTMensajes", AV26SDTMensajes);
      }

      /// <summary>
      /// Switches to workday 1 after the usual S152 and S162 steps; the next refresh sees the new
      /// number and reloads.
      /// </summary>
      protected void E220V2( )
      {
         /* 'Jornada1' Routine */
         returnInSub = false;
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV58mal, "N") == 0 )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if (returnInSub) return;
            AV66MarNroJornadaAux = 1;
            AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTMensajes", AV26SDTMensajes);
      }

      /// <summary>
      /// Same as E220V2, but selects workday 2.
      /// </summary>
      protected void E230V2( )
      {
         /* 'Jornada2' Routine */
         returnInSub = false;
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV58mal, "N") == 0 )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if (returnInSub) return;
            AV66MarNroJornadaAux = 2;
            AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTMensajes", AV26SDTMensajes);
      }

      /// <summary>
      /// Same as E220V2, but selects workday 3.
      /// </summary>
      protected void E240V2( )
      {
         /* 'Jornada3' Routine */
         returnInSub = false;
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV58mal, "N") == 0 )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if (returnInSub) return;
            AV66MarNroJornadaAux = 3;
            AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTMensajes", AV26SDTMensajes);
      }

      /// <summary>
      /// Needs a nonzero employee id. The popup opens with "UPD" as its first parameter when
      /// existecronograma reports "S" for this date, employee and workday, and with "INS"
      /// otherwise. Afterward AV84cargar is set to 1 so the following refreshes reload.
      /// </summary>
      protected void E250V2( )
      {
         /* 'ModificaCrono' Routine */
         returnInSub = false;
         if ( 0 != AV44FunIdAux )
         {
            new existecronograma(context ).execute(  AV60MarFechaAux,  AV44FunIdAux,  AV66MarNroJornadaAux,  "", out  AV39existe) ;
            if ( StringUtil.StrCmp(AV39existe, "S") == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               // The values are joined with commas in a fixed order after the page name, so
               // inserting or reordering one shifts every later position. Times go out with two
               // decimals, and the workday number as one digit.
               GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV60MarFechaAux)) + "," + UrlEncode(StringUtil.LTrimStr(AV66MarNroJornadaAux,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(AV44FunIdAux,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV8GHId)) + "," + UrlEncode(StringUtil.LTrimStr(AV54HMId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV46HMHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV50HMHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV48HMHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV52HMHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV34CroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV32CroCCId)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV57JornadaMultiple,1,0));
               // A 6-character checksum of the parameter text is appended before the whole string
               // is encrypted with GXKey and added as the query.
               AV100Window.Url = formatLink("tcronogramas.aspx") + "?" +UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV100Window.SetReturnParms(new Object[] {""});
               // The window has a fixed size of 1200 by 250 and no automatic resize.
               AV100Window.Autoresize = 0;
               AV100Window.Height = 250;
               AV100Window.Width = 1200;
               context.NewWindow(AV100Window);
            }
            else
            {
               // This branch builds the same URL as the branch above, changing only the first
               // parameter.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV60MarFechaAux)) + "," + UrlEncode(StringUtil.LTrimStr(AV66MarNroJornadaAux,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(AV44FunIdAux,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV8GHId)) + "," + UrlEncode(StringUtil.LTrimStr(AV54HMId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV46HMHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV50HMHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV48HMHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV52HMHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV34CroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV32CroCCId)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV57JornadaMultiple,1,0));
               AV100Window.Url = formatLink("tcronogramas.aspx") + "?" +UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV100Window.SetReturnParms(new Object[] {""});
               AV100Window.Autoresize = 0;
               AV100Window.Height = 250;
               AV100Window.Width = 1200;
               context.NewWindow(AV100Window);
            }
            // Starts the AV84cargar cycle described in E120V2, then refreshes the form.
            AV84cargar = 1;
            AssignAttri("", false, "AV84cargar", StringUtil.Str( (decimal)(AV84cargar), 1, 0));
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// First makes all eight second-interval controls visible, then hides some of them. The
      /// scheduled pair and its labels are hidden when AV70PermitirHorariosPartidos is 0 and both
      /// times are zero. The marked pair and its labels are hidden when AV81PermitirMarcasPartidas
      /// is 0 and both marks are zero.
      /// </summary>
      protected void S122( )
      {
         /* 'DOHORAS' Routine */
         returnInSub = false;
         // Making every control visible first means a control hidden on an earlier refresh
         // reappears once its value becomes nonzero.
         edtavMarhing2_Visible = 1;
         AssignProp("", false, edtavMarhing2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Visible), 5, 0), true);
         edtavMarhsal2_Visible = 1;
         AssignProp("", false, edtavMarhsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Visible), 5, 0), true);
         lblTbmare2_Visible = 1;
         AssignProp("", false, lblTbmare2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmare2_Visible), 5, 0), true);
         lblTbmars2_Visible = 1;
         AssignProp("", false, lblTbmars2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmars2_Visible), 5, 0), true);
         edtavHmhing2_Visible = 1;
         AssignProp("", false, edtavHmhing2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Visible), 5, 0), true);
         edtavHmhsal2_Visible = 1;
         AssignProp("", false, edtavHmhsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Visible), 5, 0), true);
         lblTbent2_Visible = 1;
         AssignProp("", false, lblTbent2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbent2_Visible), 5, 0), true);
         lblTbsal2_Visible = 1;
         AssignProp("", false, lblTbsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbsal2_Visible), 5, 0), true);
         if ( AV70PermitirHorariosPartidos == 0 )
         {
            // Both values must be zero to hide the controls. Example: with AV48HMHIng2 = 13.00 and
            // AV52HMHSal2 = 0, the controls stay visible.
            if ( ( AV48HMHIng2 == Convert.ToDecimal(0) ) && ( AV52HMHSal2 == Convert.ToDecimal(0) ) )
            {
               edtavHmhing2_Visible = 0;
               AssignProp("", false, edtavHmhing2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Visible), 5, 0), true);
               edtavHmhsal2_Visible = 0;
               AssignProp("", false, edtavHmhsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Visible), 5, 0), true);
               lblTbent2_Visible = 0;
               AssignProp("", false, lblTbent2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbent2_Visible), 5, 0), true);
               lblTbsal2_Visible = 0;
               AssignProp("", false, lblTbsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbsal2_Visible), 5, 0), true);
            }
         }
         if ( AV81PermitirMarcasPartidas == 0 )
         {
            // Hides the second mark pair only when both AV13MarHIng2 and AV15MarHSal2 are zero;
            // one nonzero mark keeps all four controls visible.
            if ( ( AV13MarHIng2 == Convert.ToDecimal(0) ) && ( AV15MarHSal2 == Convert.ToDecimal(0) ) )
            {
               edtavMarhing2_Visible = 0;
               AssignProp("", false, edtavMarhing2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Visible), 5, 0), true);
               edtavMarhsal2_Visible = 0;
               AssignProp("", false, edtavMarhsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Visible), 5, 0), true);
               lblTbmare2_Visible = 0;
               AssignProp("", false, lblTbmare2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmare2_Visible), 5, 0), true);
               lblTbmars2_Visible = 0;
               AssignProp("", false, lblTbmars2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmars2_Visible), 5, 0), true);
            }
         }
      }
   }
}
