/*
 * Runs the start phase of a web page whose captions describe changing marks either per employee or
 * per day. STRUP0V0 is the entry point. It first runs the start routine E110V2. On a POST it then
 * reads and range-checks each posted edit field into its page variable and checks a hash over a
 * fixed set of posted values, answering 403 if that check fails. On other methods it only calls
 * dynload_actions. E110V2 sets the layout and reads shared global data, copies the incoming key
 * values into editable copies on a GET, and sets titles, table visibility and switches from four
 * looked-up values. Most variable changes are passed on to the client right away through
 * AssignAttri or AssignProp.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class marmodificar : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry point of the start phase. It returns nothing; problems are reported through
      /// GX_msglist and wbErr, or, for a failed hash check, through GxWebError and a 403 response.
      /// </summary>
      protected void STRUP0V0( )
      {
         /* before start formulas */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the start routine runs and 1 afterwards, so code run from
         // inside E110V2 sees that start has not finished yet.
         context.wbGlbDoneStart = 0;
         E110V2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST has posted values to read. Each numeric field below follows one pattern:
         // read the raw text with cgiGet, parse it with CToN, and test it against 0 and the
         // field's maximum. On failure the code queues a GXM_badnum message, moves focus to the
         // field, sets wbErr and stores 0. A failure does not stop the reading, so one post can
         // queue several messages.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // VCDate with mode 2 checks that the posted text is a valid date before CToD parses it
            // with the same mode. The value is echoed back in the 99/99/99 picture.
            if ( context.localUtil.VCDate( cgiGet( edtavMarfechaaux_Internalname), 2) != 0 )
            {
               AV60MarFechaAux = context.localUtil.CToD( cgiGet( edtavMarfechaaux_Internalname), 2);
               AssignAttri("", false, "AV60MarFechaAux", context.localUtil.Format(AV60MarFechaAux, "99/99/99"));
            }
            else
            {
               // An invalid date queues a GXM_faildate message naming the field, focuses the
               // field, and stores DateTime.MinValue in place of a date.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Mar Fecha Aux"}), 1, "vMARFECHAAUX");
               GX_FocusControl = edtavMarfechaaux_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV60MarFechaAux = DateTime.MinValue;
               AssignAttri("", false, "AV60MarFechaAux", context.localUtil.Format(AV60MarFechaAux, "99/99/99"));
            }
            // Text fields such as this one are copied exactly as posted, with no check.
            AV59MarDiaSemanaCorta = cgiGet( edtavMardiasemanacorta_Internalname);
            AssignAttri("", false, "AV59MarDiaSemanaCorta", AV59MarDiaSemanaCorta);
            // The allowed range is 0 to 9, echoed with one digit by Str(..., 1, 0). For example, a
            // posted 12 is above 9, so an error is queued and the variable becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornadaaux_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornadaaux_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADAAUX");
               GX_FocusControl = edtavMarnrojornadaaux_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV66MarNroJornadaAux = 0;
               AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
            }
            else
            {
               // The cast to short runs only after the range check has passed, so the value is
               // between 0 and 9 here.
               AV66MarNroJornadaAux = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornadaaux_Internalname), ",", "."));
               AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
            }
            // The range is 0 to 999999999, the largest nine-digit number, which matches the width
            // of 9 given to LTrimStr. The int cast below runs only for values in that range, all
            // of which are below int.MaxValue.
            if ( ( context.localUtil.CToN( cgiGet( edtavFunidaux_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunidaux_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNIDAUX");
               GX_FocusControl = edtavFunidaux_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV44FunIdAux = 0;
               AssignAttri("", false, "AV44FunIdAux", StringUtil.LTrimStr( (decimal)(AV44FunIdAux), 9, 0));
            }
            else
            {
               AV44FunIdAux = (int)(context.localUtil.CToN( cgiGet( edtavFunidaux_Internalname), ",", "."));
               AssignAttri("", false, "AV44FunIdAux", StringUtil.LTrimStr( (decimal)(AV44FunIdAux), 9, 0));
            }
            // Copied as posted; this name is not checked against the number read just above.
            AV42FunApeNomAux = cgiGet( edtavFunapenomaux_Internalname);
            AssignAttri("", false, "AV42FunApeNomAux", AV42FunApeNomAux);
            // The hour fields allow 0 to 99.99 and are echoed with LTrimStr at width 5 with 2
            // decimals. For example, a posted 8.5 goes back as 8.50, while 100 fails the check and
            // is replaced by 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
               GX_FocusControl = edtavMarhing1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV92MarHIng1 = 0;
               AssignAttri("", false, "AV92MarHIng1", StringUtil.LTrimStr( AV92MarHIng1, 5, 2));
            }
            else
            {
               AV92MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".");
               AssignAttri("", false, "AV92MarHIng1", StringUtil.LTrimStr( AV92MarHIng1, 5, 2));
            }
            // Same 0 to 99.99 check and width-5, 2-decimal echo as the field above.
            if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
               GX_FocusControl = edtavMarhsal1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14MarHSal1 = 0;
               AssignAttri("", false, "AV14MarHSal1", StringUtil.LTrimStr( AV14MarHSal1, 5, 2));
            }
            else
            {
               AV14MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".");
               AssignAttri("", false, "AV14MarHSal1", StringUtil.LTrimStr( AV14MarHSal1, 5, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
               GX_FocusControl = edtavMarhing2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13MarHIng2 = 0;
               AssignAttri("", false, "AV13MarHIng2", StringUtil.LTrimStr( AV13MarHIng2, 5, 2));
            }
            else
            {
               AV13MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".");
               AssignAttri("", false, "AV13MarHIng2", StringUtil.LTrimStr( AV13MarHIng2, 5, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
               GX_FocusControl = edtavMarhsal2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15MarHSal2 = 0;
               AssignAttri("", false, "AV15MarHSal2", StringUtil.LTrimStr( AV15MarHSal2, 5, 2));
            }
            else
            {
               AV15MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".");
               AssignAttri("", false, "AV15MarHSal2", StringUtil.LTrimStr( AV15MarHSal2, 5, 2));
            }
            // Free text, copied as posted.
            AV95MarObs2 = cgiGet( edtavMarobs2_Internalname);
            AssignAttri("", false, "AV95MarObs2", AV95MarObs2);
            // The range is 0 to 9999, and the cast to short follows the check, so the value stays
            // well within the range of short.
            if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
               GX_FocusControl = edtavHmid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV54HMId = 0;
               AssignAttri("", false, "AV54HMId", StringUtil.LTrimStr( (decimal)(AV54HMId), 4, 0));
            }
            else
            {
               AV54HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
               AssignAttri("", false, "AV54HMId", StringUtil.LTrimStr( (decimal)(AV54HMId), 4, 0));
            }
            AV45HMDesc = cgiGet( edtavHmdesc_Internalname);
            AssignAttri("", false, "AV45HMDesc", AV45HMDesc);
            // The four HM hour fields use the same 0 to 99.99 check. They are also re-read and
            // added to the hash further down.
            if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1");
               GX_FocusControl = edtavHmhing1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV46HMHIng1 = 0;
               AssignAttri("", false, "AV46HMHIng1", StringUtil.LTrimStr( AV46HMHIng1, 5, 2));
            }
            else
            {
               AV46HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".");
               AssignAttri("", false, "AV46HMHIng1", StringUtil.LTrimStr( AV46HMHIng1, 5, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1");
               GX_FocusControl = edtavHmhsal1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV50HMHSal1 = 0;
               AssignAttri("", false, "AV50HMHSal1", StringUtil.LTrimStr( AV50HMHSal1, 5, 2));
            }
            else
            {
               AV50HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".");
               AssignAttri("", false, "AV50HMHSal1", StringUtil.LTrimStr( AV50HMHSal1, 5, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2");
               GX_FocusControl = edtavHmhing2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48HMHIng2 = 0;
               AssignAttri("", false, "AV48HMHIng2", StringUtil.LTrimStr( AV48HMHIng2, 5, 2));
            }
            else
            {
               AV48HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".");
               AssignAttri("", false, "AV48HMHIng2", StringUtil.LTrimStr( AV48HMHIng2, 5, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2");
               GX_FocusControl = edtavHmhsal2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV52HMHSal2 = 0;
               AssignAttri("", false, "AV52HMHSal2", StringUtil.LTrimStr( AV52HMHSal2, 5, 2));
            }
            else
            {
               AV52HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".");
               AssignAttri("", false, "AV52HMHSal2", StringUtil.LTrimStr( AV52HMHSal2, 5, 2));
            }
            // Also limited to 0 to 99.99 and echoed with 2 decimals.
            if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
               GX_FocusControl = edtavCrohsextras_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34CroHsExtras = 0;
               AssignAttri("", false, "AV34CroHsExtras", StringUtil.LTrimStr( AV34CroHsExtras, 5, 2));
            }
            else
            {
               AV34CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
               AssignAttri("", false, "AV34CroHsExtras", StringUtil.LTrimStr( AV34CroHsExtras, 5, 2));
            }
            // The CroCCId value is kept as text with no range check. Its visibility is set in
            // E110V2.
            AV32CroCCId = cgiGet( edtavCroccid_Internalname);
            AssignAttri("", false, "AV32CroCCId", AV32CroCCId);
            /* Read variables values. */
            lstavConceptos.CurrentValue = cgiGet( lstavConceptos_Internalname);
            // Each list box gets the posted text both as its current selection and as its page
            // variable.
            AV30Conceptos = cgiGet( lstavConceptos_Internalname);
            AssignAttri("", false, "AV30Conceptos", AV30Conceptos);
            lstavErroresavisos.CurrentValue = cgiGet( lstavErroresavisos_Internalname);
            AV38ErroresAvisos = cgiGet( lstavErroresavisos_Internalname);
            AssignAttri("", false, "AV38ErroresAvisos", AV38ErroresAvisos);
            // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so the check
            // below is tied to this session's cookie.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // forbiddenHiddens collects name/value pairs, starting with a fixed salt. Their
            // combined text must match the posted hsh value.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshMarModificar");
            // Each hashed field is read again from the raw post and reassigned. The hashed text is
            // therefore built from what the client sent, not from the 0 that a failed range check
            // above would store.
            AV54HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
            AssignAttri("", false, "AV54HMId", StringUtil.LTrimStr( (decimal)(AV54HMId), 4, 0));
            // Values are added in a fixed picture (ZZZZ here, ZZ.ZZ for the hours), so the
            // compared text depends on the picture as well as on the number.
            forbiddenHiddens.Add("HMId", context.localUtil.Format( (decimal)(AV54HMId), "ZZZZ"));
            AV46HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".");
            AssignAttri("", false, "AV46HMHIng1", StringUtil.LTrimStr( AV46HMHIng1, 5, 2));
            forbiddenHiddens.Add("HMHIng1", context.localUtil.Format( AV46HMHIng1, "ZZ.ZZ"));
            AV50HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".");
            AssignAttri("", false, "AV50HMHSal1", StringUtil.LTrimStr( AV50HMHSal1, 5, 2));
            forbiddenHiddens.Add("HMHSal1", context.localUtil.Format( AV50HMHSal1, "ZZ.ZZ"));
            AV48HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".");
            AssignAttri("", false, "AV48HMHIng2", StringUtil.LTrimStr( AV48HMHIng2, 5, 2));
            forbiddenHiddens.Add("HMHIng2", context.localUtil.Format( AV48HMHIng2, "ZZ.ZZ"));
            AV52HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".");
            AssignAttri("", false, "AV52HMHSal2", StringUtil.LTrimStr( AV52HMHSal2, 5, 2));
            forbiddenHiddens.Add("HMHSal2", context.localUtil.Format( AV52HMHSal2, "ZZ.ZZ"));
            AV34CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
            AssignAttri("", false, "AV34CroHsExtras", StringUtil.LTrimStr( AV34CroHsExtras, 5, 2));
            forbiddenHiddens.Add("CroHsExtras", context.localUtil.Format( AV34CroHsExtras, "ZZ.ZZ"));
            AV32CroCCId = cgiGet( edtavCroccid_Internalname);
            AssignAttri("", false, "AV32CroCCId", AV32CroCCId);
            // The CroCCId value is formatted in a twelve-place picture and then right-trimmed, so
            // trailing spaces do not enter the hashed text.
            forbiddenHiddens.Add("CroCCId", StringUtil.RTrim( context.localUtil.Format( AV32CroCCId, "ZZZZZZZZZZZ9")));
            hsh = cgiGet( "hsh");
            // The pairs are compared as one string, so adding, removing or reordering an entry
            // changes what the posted hash must match.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On a mismatch, the code logs the pair set as JSON, sets GxWebError, writes a
               // minimal 403 page, and returns before anything else in this method.
               GXUtil.WriteLogError("marmodificar:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            // Non-POST requests skip all reading and checking of fields.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start routine, without the before-start formulas, the wbGlbDoneStart flag or
      /// the reading of posted values that STRUP0V0 adds around it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E110V2 */
         E110V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine shared by STRUP0V0 and GXStart. It clears returnInSub, loads global data,
      /// fills the editable copies on a GET, then applies per-mode captions and visibility and the
      /// four looked-up switches. The values it reads, such as AV43funcion, AV68Modo, the date
      /// range and the key variables, must already be set when it runs.
      /// </summary>
      protected void E110V2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The main table width is fixed at 1200 and sent to the client as text.
         divMaintable_Width = 1200;
         AssignProp("", false, divMaintable_Internalname, "Width", StringUtil.LTrimStr( (decimal)(divMaintable_Width), 9, 0), true);
         // get_sdtglobal fills AV82SdtGlobal. Its gxTpr_Funid drives the lookup below and its
         // gxTpr_Permisosag drives the last check in this routine.
         new get_sdtglobal(context ).execute( out  AV82SdtGlobal) ;
         // The test uses AV86httpRequest.Method, not context.GetRequestMethod. The copies are made
         // only on a GET, so they come from the key variables on the first load, while posts read
         // the edited values instead.
         if ( StringUtil.StrCmp(AV86httpRequest.Method, "GET") == 0 )
         {
            // Each Aux copy starts equal to its key variable. For example, if the page's jornada
            // number is 2, the editable jornada field starts at 2.
            AV60MarFechaAux = AV11MarFecha;
            AssignAttri("", false, "AV60MarFechaAux", context.localUtil.Format(AV60MarFechaAux, "99/99/99"));
            AV66MarNroJornadaAux = AV23MarNroJornada;
            AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
            AV44FunIdAux = AV6FunId;
            AssignAttri("", false, "AV44FunIdAux", StringUtil.LTrimStr( (decimal)(AV44FunIdAux), 9, 0));
            AV42FunApeNomAux = AV5FunApeNom;
            AssignAttri("", false, "AV42FunApeNomAux", AV42FunApeNomAux);
            // ModMarcas starts as N and becomes S only when the lookup below finds a row whose
            // FunSModMar is 1.
            AV83ModMarcas = "N";
            AssignAttri("", false, "AV83ModMarcas", AV83ModMarcas);
            // A signed token for the value goes into a hidden field. It is written again each time
            // the value changes, so the last token written matches the final value.
            GxWebStd.gx_hidden_field( context, "gxhash_vMODMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83ModMarcas, "")), context));
            /* Using cursor H000V2 */
            pr_default.execute(0, new Object[] {AV82SdtGlobal.gxTpr_Funid});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A81FunId = H000V2_A81FunId[0];
               A1108FunSModMar = H000V2_A1108FunSModMar[0];
               n1108FunSModMar = H000V2_n1108FunSModMar[0];
               if ( A1108FunSModMar == 1 )
               {
                  AV83ModMarcas = "S";
                  AssignAttri("", false, "AV83ModMarcas", AV83ModMarcas);
                  GxWebStd.gx_hidden_field( context, "gxhash_vMODMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83ModMarcas, "")), context));
               }
               /* Exiting from a For First loop. */
               break;
            }
            // Closing cursor 0 ends the read whether the loop found a row or not.
            pr_default.close(0);
         }
         // AV43funcion selects the mode. Values 1 and 2 set the caption and hide tables; any other
         // value leaves the caption, table visibility and AV28AudDescripcion as they were.
         if ( AV43funcion == 1 )
         {
            Form.Caption = "Modificar marcas por funcionario";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            tblTablefuncionarios_Visible = 0;
            AssignProp("", false, tblTablefuncionarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefuncionarios_Visible), 5, 0), true);
            // ResetTime drops the time part, so any range inside one calendar day hides the days
            // table. For example, 08:00 to 18:00 on the same date counts as one day.
            if ( DateTimeUtil.ResetTime(AV40FecDesde) == DateTimeUtil.ResetTime(AV41FecHasta) )
            {
               tblTabledias_Visible = 0;
               AssignProp("", false, tblTabledias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledias_Visible), 5, 0), true);
            }
            // Only INS and UPD set the audit description, and any other mode leaves it unchanged.
            // The trailing space is part of each text.
            if ( StringUtil.StrCmp(AV68Modo, "INS") == 0 )
            {
               AV28AudDescripcion = "Agrega marcas por funcionario. ";
               AssignAttri("", false, "AV28AudDescripcion", AV28AudDescripcion);
            }
            else if ( StringUtil.StrCmp(AV68Modo, "UPD") == 0 )
            {
               AV28AudDescripcion = "Modifica marcas por funcionario. ";
               AssignAttri("", false, "AV28AudDescripcion", AV28AudDescripcion);
            }
         }
         else if ( AV43funcion == 2 )
         {
            // In mode 2 the days table is always hidden, whatever the date range.
            Form.Caption = "Modificar marcas por día";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            tblTabledias_Visible = 0;
            AssignProp("", false, tblTabledias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledias_Visible), 5, 0), true);
            // The employee list is rebuilt from the XML stored in the web session under
            // &SDTMarDiaFuncs. With exactly one entry the employees table is hidden; with zero or
            // several entries it keeps its current visibility.
            AV72SDTMarDiaFuncs.FromXml(AV27WebSession.Get("&SDTMarDiaFuncs"), null, "SDTMarDiaFuncs", "");
            if ( AV72SDTMarDiaFuncs.Count == 1 )
            {
               tblTablefuncionarios_Visible = 0;
               AssignProp("", false, tblTablefuncionarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefuncionarios_Visible), 5, 0), true);
            }
            if ( StringUtil.StrCmp(AV68Modo, "INS") == 0 )
            {
               AV28AudDescripcion = "Agrega marcas por día. ";
               AssignAttri("", false, "AV28AudDescripcion", AV28AudDescripcion);
            }
            else if ( StringUtil.StrCmp(AV68Modo, "UPD") == 0 )
            {
               AV28AudDescripcion = "Modifica marcas por día. ";
               AssignAttri("", false, "AV28AudDescripcion", AV28AudDescripcion);
            }
         }
         // Each pparln40 call passes two codes and a zero by reference and fills the last
         // argument. The GXt temporaries are set again before every call because ref arguments can
         // be changed by the call.
         GXt_char1 = "MARCAS";
         GXt_char2 = "HORARIOPAR";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV70PermitirHorariosPartidos) ;
         AssignAttri("", false, "AV70PermitirHorariosPartidos", StringUtil.Str( (decimal)(AV70PermitirHorariosPartidos), 1, 0));
         // A signed token for the looked-up value is written to a hidden field, as for ModMarcas.
         GxWebStd.gx_hidden_field( context, "gxhash_vPERMITIRHORARIOSPARTIDOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV70PermitirHorariosPartidos), "9"), context));
         GXt_char4 = "MARCAS";
         GXt_char5 = "MARCASPART";
         GXt_int6 = 0;
         new pparln40(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV81PermitirMarcasPartidas) ;
         AssignAttri("", false, "AV81PermitirMarcasPartidas", StringUtil.Str( (decimal)(AV81PermitirMarcasPartidas), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPERMITIRMARCASPARTIDAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV81PermitirMarcasPartidas), "9"), context));
         GXt_char7 = "MARCAS";
         GXt_char8 = "CENTROCO";
         GXt_int9 = 0;
         new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV69PermitirCentroDeCosto) ;
         AssignAttri("", false, "AV69PermitirCentroDeCosto", StringUtil.Str( (decimal)(AV69PermitirCentroDeCosto), 1, 0));
         // The number returned for CENTROCO is used directly as the Visible value of both the
         // CroCCId edit and its label.
         edtavCroccid_Visible = AV69PermitirCentroDeCosto;
         AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), true);
         lblTbccosto_Visible = AV69PermitirCentroDeCosto;
         AssignProp("", false, lblTbccosto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbccosto_Visible), 5, 0), true);
         // GXt_char8 and GXt_char7 are reused here in swapped roles. Both are reassigned first, so
         // earlier results do not carry over into this call.
         GXt_char8 = "MARCAS";
         GXt_char7 = "MULTJOR";
         GXt_int9 = 0;
         new pparln40(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV57JornadaMultiple) ;
         AssignAttri("", false, "AV57JornadaMultiple", StringUtil.Str( (decimal)(AV57JornadaMultiple), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV57JornadaMultiple), "9"), context));
         // The MULTJOR result sets the visibility of the jornadas table, its label and the jornada
         // number edit at once.
         tblTablejornadas_Visible = AV57JornadaMultiple;
         AssignProp("", false, tblTablejornadas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablejornadas_Visible), 5, 0), true);
         lblTbjornada_Visible = AV57JornadaMultiple;
         AssignProp("", false, lblTbjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbjornada_Visible), 5, 0), true);
         edtavMarnrojornadaaux_Visible = AV57JornadaMultiple;
         AssignProp("", false, edtavMarnrojornadaaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarnrojornadaaux_Visible), 5, 0), true);
         // Takes the single character starting at position 21 of gxTpr_Permisosag. When it is N
         // the Obs2 edit is disabled; any other result leaves the edit's Enabled state as it was.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV82SdtGlobal.gxTpr_Permisosag, 21, 1), "N") == 0 )
         {
            edtavMarobs2_Enabled = 0;
            AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), true);
         }
      }
   }

}
