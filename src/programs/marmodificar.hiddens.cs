/*
 * Emits the hidden inputs that carry this web panel's state between server and browser when the
 * form closes. SendCloseFormHiddens first calls send_integrity_footer_hashes. It then writes each
 * variable's text value, most of them paired with a gxhash_ token signed over the same pictured
 * text, followed by attribute values and two structured objects. send_integrity_footer_hashes
 * signs a set of variables, builds a salted property list of further values, hashes that list with
 * a key taken from the session cookie, and writes the result as the hsh field. Both methods read
 * the panel's AV and A fields and assign the shared GXKey and forbiddenHiddens fields.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class marmodificar : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the closing hidden fields in a fixed order: integrity hashes first, then value and
      /// token pairs for variables, then attributes and structured objects. Each token here is
      /// signed over the same pictured text that send_integrity_footer_hashes uses. A picture
      /// changed in one method must be changed in the other, or the two tokens written for a
      /// variable will differ.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Runs before any value is written, so the hsh field and the gxhash_ tokens come ahead of
         // the values in the output. It also refreshes GXKey and forbiddenHiddens.
         send_integrity_footer_hashes( ) ;
         // Dates are sent as text with a slash separator, but their tokens are signed over the
         // date value itself rather than over that text.
         GxWebStd.gx_hidden_field( context, "vMARFECHAAUXANT", context.localUtil.DToC( AV61MarFechaAuxAnt, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAAUXANT", GetSecureSignedToken( "", AV61MarFechaAuxAnt, context));
         // Integer values are written with NToC at a fixed width and zero decimals, and LTrim then
         // strips the padding. For example, width 1 holds one digit, so a value of 3 is sent as
         // "3". The token next to it is signed over picture "9", which has the same single digit.
         GxWebStd.gx_hidden_field( context, "vMARNROJORNADAAUXANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67MarNroJornadaAuxAnt), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAAUXANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV67MarNroJornadaAuxAnt), "9"), context));
         // Width 9 and picture ZZZZZZZZ9 match: up to nine digits, with leading zeros suppressed
         // but the last digit always shown.
         GxWebStd.gx_hidden_field( context, "vFUNIDAUXANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87FunIdAuxAnt), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDAUXANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87FunIdAuxAnt), "ZZZZZZZZ9"), context));
         // Sent with no gxhash_ companion, so unlike the neighbouring variables this value carries
         // no signed token.
         GxWebStd.gx_hidden_field( context, "vCARGAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84cargar), 1, 0, ",", "")));
         // From here through HMCONHNOR, the A-prefixed attribute values are written as plain text
         // with no token of their own. MARFECHA uses the same slash date format as the variables.
         GxWebStd.gx_hidden_field( context, "MARFECHA", context.localUtil.DToC( A780MarFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARNROJORN", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1107MarNroJorn), 1, 0, ",", "")));
         // Decimal values use width 5 with 2 decimals, so a value such as 8.5 is written with two
         // decimal digits and its leading blank trimmed.
         GxWebStd.gx_hidden_field( context, "MARHING1", StringUtil.LTrim( StringUtil.NToC( A781MarHIng1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL1", StringUtil.LTrim( StringUtil.NToC( A782MarHSal1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHING2", StringUtil.LTrim( StringUtil.NToC( A783MarHIng2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL2", StringUtil.LTrim( StringUtil.NToC( A784MarHSal2, 5, 2, ",", "")));
         // Strings are only right-trimmed, so trailing padding is dropped but leading spaces are
         // kept.
         GxWebStd.gx_hidden_field( context, "MAROBS2", StringUtil.RTrim( A1431MarObs2));
         GxWebStd.gx_hidden_field( context, "MARHING1IM", StringUtil.LTrim( StringUtil.NToC( A1427MarHIng1Im, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHING2IM", StringUtil.LTrim( StringUtil.NToC( A1429MarHIng2Im, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL1IM", StringUtil.LTrim( StringUtil.NToC( A1428MarHSal1Im, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL2IM", StringUtil.LTrim( StringUtil.NToC( A1430MarHSal2Im, 5, 2, ",", "")));
         // Flag-like values use width 1, matching the single-digit picture 9 used for their
         // tokens.
         GxWebStd.gx_hidden_field( context, "vPERMITIRHORARIOSPARTIDOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70PermitirHorariosPartidos), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPERMITIRHORARIOSPARTIDOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV70PermitirHorariosPartidos), "9"), context));
         GxWebStd.gx_hidden_field( context, "vPERMITIRMARCASPARTIDAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81PermitirMarcasPartidas), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPERMITIRMARCASPARTIDAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV81PermitirMarcasPartidas), "9"), context));
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57JornadaMultiple), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV57JornadaMultiple), "9"), context));
         // The token picture here is ZZZZ, with no forced digit, unlike ZZZ9 used for vXCONCEPTOS.
         // The picture must stay identical in send_integrity_footer_hashes.
         GxWebStd.gx_hidden_field( context, "vHMIDC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55HMIdC), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV55HMIdC), "ZZZZ"), context));
         // These hour values are sent with NToC width 5 and 2 decimals. Their tokens are signed
         // over picture ZZ.ZZ, which allows at most two integer digits.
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
         // This string value is formatted with the numeric picture ZZZZZZZZZZZ9 and right-trimmed
         // before signing. The same expression appears in send_integrity_footer_hashes, so both
         // tokens match.
         GxWebStd.gx_hidden_field( context, "vCROCCIDC", StringUtil.RTrim( AV33CroCCIdC));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33CroCCIdC, "ZZZZZZZZZZZ9")), context));
         // The imported times are signed over picture Z9.99, which forces the units digit and both
         // decimal digits, instead of the ZZ.ZZ used for the other hour values. Keep each picture
         // as it stands in both methods.
         GxWebStd.gx_hidden_field( context, "vMARHING1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV97MarHIng1Importado, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV97MarHIng1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHING2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV98MarHIng2Importado, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV98MarHIng2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV96MarHSal1Importado, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV96MarHSal1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV99MarHSal2Importado, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV99MarHSal2Importado, "Z9.99"), context));
         // Width 4 here and picture ZZZ9 in the token both allow four digits.
         GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77xConceptos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77xConceptos), "ZZZ9"), context));
         // HMID, HMFORMULA and the HMCON fields carry attribute values without tokens. HMFORMULA
         // uses width 3 and the others width 4.
         GxWebStd.gx_hidden_field( context, "HMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A385HMId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMFORMULA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A629HMFormula), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHNOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A642HMConHNor), 4, 0, ",", "")));
         // Structured values go through the ajax response context. On an ajax request they are
         // assigned as an attribute of the response; otherwise they are written as a hidden
         // structured field of the page.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV24sdtCalculoHoras);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV24sdtCalculoHoras);
         }
         // The token is signed over the whole structured object, so any change the client makes to
         // it no longer matches. vSDTMENSAJES, written further down, gets no token.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV24sdtCalculoHoras, context));
         GxWebStd.gx_hidden_field( context, "HMCONHEXTR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A644HMConHExtr), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHNOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A646HMConHNoc), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHENOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A648HMConHENoc), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONJORNA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A650HMConJorna), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONDIAFA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A652HMConDiaFa), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHSFAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A654HMConHsFal), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONCLT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A656HMConCLT), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONMLT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A658HMConMLT), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONDPT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319HMConDPT), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1320HMConHDE), 4, 0, ",", "")));
         // The Aux hour values, vMAL and vMODMARCAS's neighbour vMAL are written without tokens;
         // vMODMARCAS right after them has one.
         GxWebStd.gx_hidden_field( context, "vMARHING1AUX", StringUtil.LTrim( StringUtil.NToC( AV88MarHIng1Aux, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1AUX", StringUtil.LTrim( StringUtil.NToC( AV90MarHSal1Aux, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHING2AUX", StringUtil.LTrim( StringUtil.NToC( AV89MarHIng2Aux, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2AUX", StringUtil.LTrim( StringUtil.NToC( AV91MarHSal2Aux, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMAL", StringUtil.RTrim( AV58mal));
         GxWebStd.gx_hidden_field( context, "vMODMARCAS", StringUtil.RTrim( AV83ModMarcas));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83ModMarcas, "")), context));
         // Uses the same ajax or page split as vSDTCALCULOHORAS.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTMENSAJES", AV26SDTMensajes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTMENSAJES", AV26SDTMensajes);
         }
         // vRET has no token, while vFUNCION just below is signed over picture 9.
         GxWebStd.gx_hidden_field( context, "vRET", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71Ret), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNCION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43funcion), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43funcion), "9"), context));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV28AudDescripcion));
         // The Aud hour values are signed with picture ZZ.ZZ, like the HM...C values above.
         GxWebStd.gx_hidden_field( context, "vMARHING1AUD", StringUtil.LTrim( StringUtil.NToC( AV62MarHIng1Aud, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV62MarHIng1Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1AUD", StringUtil.LTrim( StringUtil.NToC( AV64MarHSal1Aud, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV64MarHSal1Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHING2AUD", StringUtil.LTrim( StringUtil.NToC( AV63MarHIng2Aud, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV63MarHIng2Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2AUD", StringUtil.LTrim( StringUtil.NToC( AV65MarHSal2Aud, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV65MarHSal2Aud, "ZZ.ZZ"), context));
         // vFECHASTA is written before vFECDESDE here, while send_integrity_footer_hashes signs
         // them in the opposite order. Each token is still tied to its own field name.
         GxWebStd.gx_hidden_field( context, "vFECHASTA", context.localUtil.DToC( AV41FecHasta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHASTA", GetSecureSignedToken( "", AV41FecHasta, context));
         GxWebStd.gx_hidden_field( context, "vFECDESDE", context.localUtil.DToC( AV40FecDesde, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECDESDE", GetSecureSignedToken( "", AV40FecDesde, context));
         // vFUNAPENOMAUX1 has no token, unlike vFUNAPENOM two lines below.
         GxWebStd.gx_hidden_field( context, "vFUNAPENOMAUX1", StringUtil.RTrim( AV79FunApeNomAux1));
         GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6FunId), "ZZZZZZZZ9"), context));
         // Strings are signed over Format with an empty picture and then right-trimmed, so
         // trailing blanks do not change the token.
         GxWebStd.gx_hidden_field( context, "vFUNAPENOM", StringUtil.RTrim( AV5FunApeNom));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5FunApeNom, "")), context));
         GxWebStd.gx_hidden_field( context, "vMARFECHA", context.localUtil.DToC( AV11MarFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV11MarFecha, context));
         GxWebStd.gx_hidden_field( context, "vMARNROJORNADA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23MarNroJornada), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23MarNroJornada), "9"), context));
         // vMODO is the last field written. Its token repeats the one already written by
         // send_integrity_footer_hashes.
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV68Modo));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68Modo, "")), context));
      }

      /// <summary>
      /// Writes the gxhash_ tokens for the signed variables and then the hsh field. This includes
      /// vGHID and vGHDESC, which SendCloseFormHiddens does not send as values. Each call sets
      /// GXKey from the session cookie and replaces forbiddenHiddens with a fresh list, discarding
      /// any earlier contents.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Each token comes from GetSecureSignedToken applied to the variable's pictured text,
         // with an empty first argument on every line here.
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAAUXANT", GetSecureSignedToken( "", AV61MarFechaAuxAnt, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAAUXANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV67MarNroJornadaAuxAnt), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDAUXANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87FunIdAuxAnt), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPERMITIRHORARIOSPARTIDOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV70PermitirHorariosPartidos), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPERMITIRMARCASPARTIDAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV81PermitirMarcasPartidas), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV57JornadaMultiple), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV55HMIdC), "ZZZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C", GetSecureSignedToken( "", context.localUtil.Format( AV47HMHIng1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C", GetSecureSignedToken( "", context.localUtil.Format( AV51HMHSal1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C", GetSecureSignedToken( "", context.localUtil.Format( AV49HMHIng2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C", GetSecureSignedToken( "", context.localUtil.Format( AV53HMHSal2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC", GetSecureSignedToken( "", context.localUtil.Format( AV35CroHsExtrasC, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33CroCCIdC, "ZZZZZZZZZZZ9")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV97MarHIng1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV98MarHIng2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV96MarHSal1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV99MarHSal2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77xConceptos), "ZZZ9"), context));
         // Signed over the structured object directly, as in SendCloseFormHiddens.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV24sdtCalculoHoras, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83ModMarcas, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV62MarHIng1Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV64MarHSal1Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV63MarHIng2Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV65MarHSal2Aud, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43funcion), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5FunApeNom, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECDESDE", GetSecureSignedToken( "", AV40FecDesde, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHASTA", GetSecureSignedToken( "", AV41FecHasta, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV11MarFecha, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23MarNroJornada), "9"), context));
         // vGHID is formatted with picture @!, which upper-cases text, so its token is over the
         // upper-case form of the value.
         GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8GHId, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHDESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7GHDesc, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68Modo, "")), context));
         // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so the hsh
         // value depends on the current session's cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // A new list is built on every call. The values added below, together with the salt, are
         // the only content of the hash.
         forbiddenHiddens = new GXProperties();
         // A fixed salt entry is part of the hashed text alongside the values.
         forbiddenHiddens.Add("hshsalt", "hshMarModificar");
         // These entries use AV54HMId and the HM and Cro variables without the C suffix; the
         // C-suffixed ones are signed separately above. Their pictures match those used for
         // tokens, such as ZZZZ for the id and ZZ.ZZ for the hours.
         forbiddenHiddens.Add("HMId", context.localUtil.Format( (decimal)(AV54HMId), "ZZZZ"));
         forbiddenHiddens.Add("HMHIng1", context.localUtil.Format( AV46HMHIng1, "ZZ.ZZ"));
         forbiddenHiddens.Add("HMHSal1", context.localUtil.Format( AV50HMHSal1, "ZZ.ZZ"));
         forbiddenHiddens.Add("HMHIng2", context.localUtil.Format( AV48HMHIng2, "ZZ.ZZ"));
         forbiddenHiddens.Add("HMHSal2", context.localUtil.Format( AV52HMHSal2, "ZZ.ZZ"));
         forbiddenHiddens.Add("CroHsExtras", context.localUtil.Format( AV34CroHsExtras, "ZZ.ZZ"));
         forbiddenHiddens.Add("CroCCId", StringUtil.RTrim( context.localUtil.Format( AV32CroCCId, "ZZZZZZZZZZZ9")));
         // The list is serialized with ToString and hashed with GetEncryptedHash under GXKey.
         // Adding, removing or reformatting an entry changes the hsh value.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The same values are written to the info log as JSON, with the panel name in the prefix.
         GXUtil.WriteLogInfo("marmodificar:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
