/*
 * Sends the page's protected variables to the browser and locks its display fields.
 * send_integrity_lvl_hashes0V2 writes each variable into a hidden field named with a "v" prefix,
 * then adds a matching "gxhash_" field whose token GetSecureSignedToken builds from the same
 * variable, so each value, including the sdtCalculoHoras structure, travels with its own token.
 * before_start_formulas resets the error code, sets fifteen edit controls' Enabled flags to 0 and
 * pushes each flag to the client through AssignProp. Both methods belong to the partial
 * marmodificar class and share its context.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class marmodificar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the hidden-field and token pairs. In every pair the token is computed from the
      /// variable itself, or from a picture-formatted copy of it, rather than from the string
      /// placed in the value field. A change to a field name, picture or format call therefore
      /// alters the token text.
      /// </summary>
      protected void send_integrity_lvl_hashes0V2( )
      {
         // The date is written as text with "/" as separator, but the token is built from the date
         // value itself.
         GxWebStd.gx_hidden_field( context, "vMARFECHAAUXANT", context.localUtil.DToC( AV61MarFechaAuxAnt, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAAUXANT", GetSecureSignedToken( "", AV61MarFechaAuxAnt, context));
         // Single-digit values use length 1 with no decimals and the picture "9", so a value of 2
         // is sent as "2" and hashed from "2".
         GxWebStd.gx_hidden_field( context, "vMARNROJORNADAAUXANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67MarNroJornadaAuxAnt), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAAUXANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV67MarNroJornadaAuxAnt), "9"), context));
         // The id is written with length 9 and no decimals, then left-trimmed, so 42 is sent as
         // "42". The token uses the nine-position picture "ZZZZZZZZ9" instead.
         GxWebStd.gx_hidden_field( context, "vFUNIDAUXANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87FunIdAuxAnt), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDAUXANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87FunIdAuxAnt), "ZZZZZZZZ9"), context));
         // The two flags below and JornadaMultiple follow the same one-digit pattern as
         // MarNroJornadaAuxAnt.
         GxWebStd.gx_hidden_field( context, "vPERMITIRHORARIOSPARTIDOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70PermitirHorariosPartidos), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPERMITIRHORARIOSPARTIDOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV70PermitirHorariosPartidos), "9"), context));
         GxWebStd.gx_hidden_field( context, "vPERMITIRMARCASPARTIDAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81PermitirMarcasPartidas), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPERMITIRMARCASPARTIDAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV81PermitirMarcasPartidas), "9"), context));
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57JornadaMultiple), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV57JornadaMultiple), "9"), context));
         // Four-digit value, written with length 4 and hashed through the picture "ZZZZ".
         GxWebStd.gx_hidden_field( context, "vHMIDC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55HMIdC), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV55HMIdC), "ZZZZ"), context));
         // The schedule times and the extra hours below are decimals with length 5 and 2 decimals,
         // hashed through the picture "ZZ.ZZ".
         GxWebStd.gx_hidden_field( context, "vHMHING1C", StringUtil.LTrim( StringUtil.NToC( AV47HMHIng1C, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C", GetSecureSignedToken( "", context.localUtil.Format( AV47HMHIng1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vHMHSAL1C", StringUtil.LTrim( StringUtil.NToC( AV51HMHSal1C, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C", GetSecureSignedToken( "", context.localUtil.Format( AV51HMHSal1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vHMHING2C", StringUtil.LTrim( StringUtil.NToC( AV49HMHIng2C, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C", GetSecureSignedToken( "", context.localUtil.Format( AV49HMHIng2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vHMHSAL2C", StringUtil.LTrim( StringUtil.NToC( AV53HMHSal2C, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C", GetSecureSignedToken( "", context.localUtil.Format( AV53HMHSal2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vCROHSEXTRASC", StringUtil.LTrim( StringUtil.NToC( AV35CroHsExtrasC, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC", GetSecureSignedToken( "", context.localUtil.Format( AV35CroHsExtrasC, "ZZ.ZZ"), context));
         // The only string in this group: its value is right-trimmed, and its token is taken from
         // a picture-formatted copy that is also right-trimmed.
         GxWebStd.gx_hidden_field( context, "vCROCCIDC", StringUtil.RTrim( AV33CroCCIdC));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33CroCCIdC, "ZZZZZZZZZZZ9")), context));
         // The four imported times are hashed through the picture "Z9.99", not "ZZ.ZZ". The
         // picture chosen here decides the exact text the token covers.
         GxWebStd.gx_hidden_field( context, "vMARHING1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV97MarHIng1Importado, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV97MarHIng1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHING2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV98MarHIng2Importado, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV98MarHIng2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV96MarHSal1Importado, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV96MarHSal1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV99MarHSal2Importado, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV99MarHSal2Importado, "Z9.99"), context));
         // Same numeric pattern with length 4, hashed through the picture "ZZZ9".
         GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77xConceptos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77xConceptos), "ZZZ9"), context));
         // During an Ajax request the structure goes into the Ajax response as an attribute. On a
         // full page render it is written as a hidden structure instead.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV24sdtCalculoHoras);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV24sdtCalculoHoras);
         }
         // A single token covers the whole sdtCalculoHoras object and is written the same way for
         // both request kinds.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV24sdtCalculoHoras, context));
         // Right-trimmed string, hashed through an empty picture.
         GxWebStd.gx_hidden_field( context, "vMODMARCAS", StringUtil.RTrim( AV83ModMarcas));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83ModMarcas, "")), context));
         // The four audit times use the same length 5, two-decimal format and "ZZ.ZZ" picture as
         // the HM times.
         GxWebStd.gx_hidden_field( context, "vMARHING1AUD", StringUtil.LTrim( StringUtil.NToC( AV62MarHIng1Aud, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV62MarHIng1Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1AUD", StringUtil.LTrim( StringUtil.NToC( AV64MarHSal1Aud, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV64MarHSal1Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHING2AUD", StringUtil.LTrim( StringUtil.NToC( AV63MarHIng2Aud, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV63MarHIng2Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2AUD", StringUtil.LTrim( StringUtil.NToC( AV65MarHSal2Aud, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV65MarHSal2Aud, "ZZ.ZZ"), context));
      }

      /// <summary>
      /// Makes the listed edit controls read-only before the page's formulas and events run. Each
      /// control gets the same two steps: its Enabled field is set to 0, and AssignProp sends that
      /// field to the client as the text "0".
      /// </summary>
      protected void before_start_formulas( )
      {
         // Clears the context error code so that later steps start from 0.
         context.Gx_err = 0;
         // The field is set before AssignProp runs because AssignProp reads the field. Swapping
         // the two lines would send the old Enabled value.
         edtavMarfechaaux_Enabled = 0;
         // LTrimStr with length 5 and no decimals turns 0 into "0" for the "Enabled" property.
         AssignProp("", false, edtavMarfechaaux_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarfechaaux_Enabled), 5, 0), true);
         edtavMardiasemanacorta_Enabled = 0;
         AssignProp("", false, edtavMardiasemanacorta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardiasemanacorta_Enabled), 5, 0), true);
         edtavGhid_Enabled = 0;
         AssignProp("", false, edtavGhid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhid_Enabled), 5, 0), true);
         edtavGhdesc_Enabled = 0;
         AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         edtavMarnrojornadaaux_Enabled = 0;
         AssignProp("", false, edtavMarnrojornadaaux_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarnrojornadaaux_Enabled), 5, 0), true);
         edtavFunidaux_Enabled = 0;
         AssignProp("", false, edtavFunidaux_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunidaux_Enabled), 5, 0), true);
         edtavFunapenomaux_Enabled = 0;
         AssignProp("", false, edtavFunapenomaux_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenomaux_Enabled), 5, 0), true);
         // The HM controls follow, including the four in and out time fields, with the same
         // disable-then-assign pair.
         edtavHmid_Enabled = 0;
         AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), true);
         edtavHmdesc_Enabled = 0;
         AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), true);
         edtavHmhing1_Enabled = 0;
         AssignProp("", false, edtavHmhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1_Enabled), 5, 0), true);
         edtavHmhsal1_Enabled = 0;
         AssignProp("", false, edtavHmhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1_Enabled), 5, 0), true);
         edtavHmhing2_Enabled = 0;
         AssignProp("", false, edtavHmhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Enabled), 5, 0), true);
         edtavHmhsal2_Enabled = 0;
         AssignProp("", false, edtavHmhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Enabled), 5, 0), true);
         // The extra-hours and CroCCId controls are the last of the fifteen disabled here.
         edtavCrohsextras_Enabled = 0;
         AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), true);
         edtavCroccid_Enabled = 0;
         AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), true);
         // Runs only after every Enabled flag above has been set and sent.
         fix_multi_value_controls( ) ;
      }

   }

}
