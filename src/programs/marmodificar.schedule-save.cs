/*
 * Loads, checks and saves the entry and exit times (marks) of one employee for one date and
 * jornada number, shown on this web page, and writes an audit record of what changed. S112 reads
 * the schedule through pleecronograma, then reads the stored marks through cursor H000V4. It fills
 * the editable variables and keeps three copies of the times: the live values, the Aux values and
 * the Aud snapshot. S152 checks the edit permission and runs pctrhoras on the entered times, and
 * S162 saves them through pgrabamarcas and then calls S202. S202 compares the live times against
 * the Aud snapshot from S112, so S112 must have run for the same key first. All the routines share
 * the page fields and the returnInSub flag.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class marmodificar : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Fills the page for the date, employee and jornada in AV60MarFechaAux, AV44FunIdAux and
      /// AV66MarNroJornadaAux. It takes the schedule twice, first into the C-suffixed variables and
      /// then into the editable ones, and then loads any stored marks.
      /// </summary>
      protected void S112( )
      {
         /* 'SETCRONOGRAMATURNOAUX' Routine */
         returnInSub = false;
         // Takes the first three characters of the Spanish weekday name, counting from position 1.
         // For a Monday, "lunes" becomes "lun".
         AV59MarDiaSemanaCorta = StringUtil.Substring( (string)(DateTimeUtil.CDow( AV60MarFechaAux, "spa")), 1, 3);
         AssignAttri("", false, "AV59MarDiaSemanaCorta", AV59MarDiaSemanaCorta);
         // This call passes 1 as the fourth argument. Its results go only into the C-suffixed
         // variables, and each of them also gets a gxhash hidden field with a signed token of its
         // formatted value, so a value changed on the client can be detected when the page is
         // posted back.
         new pleecronograma(context ).execute(  AV44FunIdAux,  "",  AV60MarFechaAux,  1,  AV66MarNroJornadaAux, out  AV25SDTCronograma, out  AV36Encontro) ;
         AV55HMIdC = AV25SDTCronograma.gxTpr_Hmid;
         AssignAttri("", false, "AV55HMIdC", StringUtil.LTrimStr( (decimal)(AV55HMIdC), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV55HMIdC), "ZZZZ"), context));
         AV47HMHIng1C = AV25SDTCronograma.gxTpr_Hmhing1;
         AssignAttri("", false, "AV47HMHIng1C", StringUtil.LTrimStr( AV47HMHIng1C, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C", GetSecureSignedToken( "", context.localUtil.Format( AV47HMHIng1C, "ZZ.ZZ"), context));
         AV51HMHSal1C = AV25SDTCronograma.gxTpr_Hmhsal1;
         AssignAttri("", false, "AV51HMHSal1C", StringUtil.LTrimStr( AV51HMHSal1C, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C", GetSecureSignedToken( "", context.localUtil.Format( AV51HMHSal1C, "ZZ.ZZ"), context));
         AV49HMHIng2C = AV25SDTCronograma.gxTpr_Hmhing2;
         AssignAttri("", false, "AV49HMHIng2C", StringUtil.LTrimStr( AV49HMHIng2C, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C", GetSecureSignedToken( "", context.localUtil.Format( AV49HMHIng2C, "ZZ.ZZ"), context));
         AV53HMHSal2C = AV25SDTCronograma.gxTpr_Hmhsal2;
         AssignAttri("", false, "AV53HMHSal2C", StringUtil.LTrimStr( AV53HMHSal2C, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C", GetSecureSignedToken( "", context.localUtil.Format( AV53HMHSal2C, "ZZ.ZZ"), context));
         AV35CroHsExtrasC = AV25SDTCronograma.gxTpr_Hmhsextrasaut;
         AssignAttri("", false, "AV35CroHsExtrasC", StringUtil.LTrimStr( AV35CroHsExtrasC, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC", GetSecureSignedToken( "", context.localUtil.Format( AV35CroHsExtrasC, "ZZ.ZZ"), context));
         AV33CroCCIdC = AV25SDTCronograma.gxTpr_Croccid;
         AssignAttri("", false, "AV33CroCCIdC", AV33CroCCIdC);
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33CroCCIdC, "ZZZZZZZZZZZ9")), context));
         // The second call passes 0 and overwrites AV25SDTCronograma. Its XML is kept in the web
         // session under this key, so later requests can read back the same schedule without
         // calling the procedure again.
         new pleecronograma(context ).execute(  AV44FunIdAux,  "",  AV60MarFechaAux,  0,  AV66MarNroJornadaAux, out  AV25SDTCronograma, out  AV36Encontro) ;
         AV27WebSession.Set("MarModificar.&SDTCronograma", AV25SDTCronograma.ToXml(false, true, "", ""));
         AV54HMId = AV25SDTCronograma.gxTpr_Hmid;
         AssignAttri("", false, "AV54HMId", StringUtil.LTrimStr( (decimal)(AV54HMId), 4, 0));
         AV45HMDesc = AV25SDTCronograma.gxTpr_Hmdesc;
         AssignAttri("", false, "AV45HMDesc", AV45HMDesc);
         AV46HMHIng1 = AV25SDTCronograma.gxTpr_Hmhing1;
         AssignAttri("", false, "AV46HMHIng1", StringUtil.LTrimStr( AV46HMHIng1, 5, 2));
         AV50HMHSal1 = AV25SDTCronograma.gxTpr_Hmhsal1;
         AssignAttri("", false, "AV50HMHSal1", StringUtil.LTrimStr( AV50HMHSal1, 5, 2));
         AV48HMHIng2 = AV25SDTCronograma.gxTpr_Hmhing2;
         AssignAttri("", false, "AV48HMHIng2", StringUtil.LTrimStr( AV48HMHIng2, 5, 2));
         AV52HMHSal2 = AV25SDTCronograma.gxTpr_Hmhsal2;
         AssignAttri("", false, "AV52HMHSal2", StringUtil.LTrimStr( AV52HMHSal2, 5, 2));
         AV34CroHsExtras = AV25SDTCronograma.gxTpr_Hmhsextrasaut;
         AssignAttri("", false, "AV34CroHsExtras", StringUtil.LTrimStr( AV34CroHsExtras, 5, 2));
         AV32CroCCId = AV25SDTCronograma.gxTpr_Croccid;
         AssignAttri("", false, "AV32CroCCId", AV32CroCCId);
         // Only the exact value "F" gives the employee caption; any other type, including an empty
         // one, gives the shift caption.
         if ( StringUtil.StrCmp(AV25SDTCronograma.gxTpr_Tipocronograma, "F") == 0 )
         {
            grpGrpcronograma_Caption = "Cronograma del funcionario";
            AssignProp("", false, grpGrpcronograma_Internalname, "Caption", grpGrpcronograma_Caption, true);
         }
         else
         {
            grpGrpcronograma_Caption = "Cronograma del turno";
            AssignProp("", false, grpGrpcronograma_Internalname, "Caption", grpGrpcronograma_Caption, true);
         }
         // Flag that records whether the cursor returned a row. It stays 0 when no stored marks
         // exist for this date, employee and jornada.
         AV108GXLvl538 = 0;
         /* Using cursor H000V4 */
         pr_default.execute(2, new Object[] {AV60MarFechaAux, AV44FunIdAux, AV66MarNroJornadaAux});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1107MarNroJorn = H000V4_A1107MarNroJorn[0];
            A81FunId = H000V4_A81FunId[0];
            A780MarFecha = H000V4_A780MarFecha[0];
            A781MarHIng1 = H000V4_A781MarHIng1[0];
            A782MarHSal1 = H000V4_A782MarHSal1[0];
            A783MarHIng2 = H000V4_A783MarHIng2[0];
            A784MarHSal2 = H000V4_A784MarHSal2[0];
            A1431MarObs2 = H000V4_A1431MarObs2[0];
            A1427MarHIng1Im = H000V4_A1427MarHIng1Im[0];
            A1429MarHIng2Im = H000V4_A1429MarHIng2Im[0];
            A1428MarHSal1Im = H000V4_A1428MarHSal1Im[0];
            A1430MarHSal2Im = H000V4_A1430MarHSal2Im[0];
            // A row was found, so the flag is set. The stored times are then copied three ways:
            // into the editable variables, into the Aux copies, and into the Aud copies. S202
            // later compares the edited times against the Aud copies to decide what to audit. The
            // Aud and imported values are also signed, so the client cannot alter them.
            AV108GXLvl538 = 1;
            AV92MarHIng1 = A781MarHIng1;
            AssignAttri("", false, "AV92MarHIng1", StringUtil.LTrimStr( AV92MarHIng1, 5, 2));
            AV14MarHSal1 = A782MarHSal1;
            AssignAttri("", false, "AV14MarHSal1", StringUtil.LTrimStr( AV14MarHSal1, 5, 2));
            AV13MarHIng2 = A783MarHIng2;
            AssignAttri("", false, "AV13MarHIng2", StringUtil.LTrimStr( AV13MarHIng2, 5, 2));
            AV15MarHSal2 = A784MarHSal2;
            AssignAttri("", false, "AV15MarHSal2", StringUtil.LTrimStr( AV15MarHSal2, 5, 2));
            AV95MarObs2 = A1431MarObs2;
            AssignAttri("", false, "AV95MarObs2", AV95MarObs2);
            AV97MarHIng1Importado = A1427MarHIng1Im;
            AssignAttri("", false, "AV97MarHIng1Importado", StringUtil.LTrimStr( AV97MarHIng1Importado, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV97MarHIng1Importado, "Z9.99"), context));
            AV98MarHIng2Importado = A1429MarHIng2Im;
            AssignAttri("", false, "AV98MarHIng2Importado", StringUtil.LTrimStr( AV98MarHIng2Importado, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV98MarHIng2Importado, "Z9.99"), context));
            AV96MarHSal1Importado = A1428MarHSal1Im;
            AssignAttri("", false, "AV96MarHSal1Importado", StringUtil.LTrimStr( AV96MarHSal1Importado, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV96MarHSal1Importado, "Z9.99"), context));
            AV99MarHSal2Importado = A1430MarHSal2Im;
            AssignAttri("", false, "AV99MarHSal2Importado", StringUtil.LTrimStr( AV99MarHSal2Importado, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV99MarHSal2Importado, "Z9.99"), context));
            AV88MarHIng1Aux = AV92MarHIng1;
            AssignAttri("", false, "AV88MarHIng1Aux", StringUtil.LTrimStr( AV88MarHIng1Aux, 5, 2));
            AV90MarHSal1Aux = AV14MarHSal1;
            AssignAttri("", false, "AV90MarHSal1Aux", StringUtil.LTrimStr( AV90MarHSal1Aux, 5, 2));
            AV89MarHIng2Aux = AV13MarHIng2;
            AssignAttri("", false, "AV89MarHIng2Aux", StringUtil.LTrimStr( AV89MarHIng2Aux, 5, 2));
            AV91MarHSal2Aux = AV15MarHSal2;
            AssignAttri("", false, "AV91MarHSal2Aux", StringUtil.LTrimStr( AV91MarHSal2Aux, 5, 2));
            AV62MarHIng1Aud = AV92MarHIng1;
            AssignAttri("", false, "AV62MarHIng1Aud", StringUtil.LTrimStr( AV62MarHIng1Aud, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV62MarHIng1Aud, "ZZ.ZZ"), context));
            AV64MarHSal1Aud = AV14MarHSal1;
            AssignAttri("", false, "AV64MarHSal1Aud", StringUtil.LTrimStr( AV64MarHSal1Aud, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV64MarHSal1Aud, "ZZ.ZZ"), context));
            AV63MarHIng2Aud = AV13MarHIng2;
            AssignAttri("", false, "AV63MarHIng2Aud", StringUtil.LTrimStr( AV63MarHIng2Aud, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV63MarHIng2Aud, "ZZ.ZZ"), context));
            AV65MarHSal2Aud = AV15MarHSal2;
            AssignAttri("", false, "AV65MarHSal2Aud", StringUtil.LTrimStr( AV65MarHSal2Aud, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV65MarHSal2Aud, "ZZ.ZZ"), context));
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Cursor 2 is closed whether or not a row was read, before any other routine runs.
         pr_default.close(2);
         if ( AV108GXLvl538 == 0 )
         {
            // There is no stored row. The values are cleared only for jornada 1 or when the
            // schedule lookup set AV36Encontro to "S". Otherwise the variables keep whatever they
            // held before this call, including the Aud snapshot.
            if ( ( AV66MarNroJornadaAux == 1 ) || ( StringUtil.StrCmp(AV36Encontro, "S") == 0 ) )
            {
               AV92MarHIng1 = 0;
               AssignAttri("", false, "AV92MarHIng1", StringUtil.LTrimStr( AV92MarHIng1, 5, 2));
               AV14MarHSal1 = 0;
               AssignAttri("", false, "AV14MarHSal1", StringUtil.LTrimStr( AV14MarHSal1, 5, 2));
               AV13MarHIng2 = 0;
               AssignAttri("", false, "AV13MarHIng2", StringUtil.LTrimStr( AV13MarHIng2, 5, 2));
               AV15MarHSal2 = 0;
               AssignAttri("", false, "AV15MarHSal2", StringUtil.LTrimStr( AV15MarHSal2, 5, 2));
               AV95MarObs2 = "";
               AssignAttri("", false, "AV95MarObs2", AV95MarObs2);
               AV97MarHIng1Importado = 0;
               AssignAttri("", false, "AV97MarHIng1Importado", StringUtil.LTrimStr( AV97MarHIng1Importado, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV97MarHIng1Importado, "Z9.99"), context));
               AV98MarHIng2Importado = 0;
               AssignAttri("", false, "AV98MarHIng2Importado", StringUtil.LTrimStr( AV98MarHIng2Importado, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV98MarHIng2Importado, "Z9.99"), context));
               AV96MarHSal1Importado = 0;
               AssignAttri("", false, "AV96MarHSal1Importado", StringUtil.LTrimStr( AV96MarHSal1Importado, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV96MarHSal1Importado, "Z9.99"), context));
               AV99MarHSal2Importado = 0;
               AssignAttri("", false, "AV99MarHSal2Importado", StringUtil.LTrimStr( AV99MarHSal2Importado, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV99MarHSal2Importado, "Z9.99"), context));
               AV88MarHIng1Aux = 0;
               AssignAttri("", false, "AV88MarHIng1Aux", StringUtil.LTrimStr( AV88MarHIng1Aux, 5, 2));
               AV90MarHSal1Aux = 0;
               AssignAttri("", false, "AV90MarHSal1Aux", StringUtil.LTrimStr( AV90MarHSal1Aux, 5, 2));
               AV89MarHIng2Aux = 0;
               AssignAttri("", false, "AV89MarHIng2Aux", StringUtil.LTrimStr( AV89MarHIng2Aux, 5, 2));
               AV91MarHSal2Aux = 0;
               AssignAttri("", false, "AV91MarHSal2Aux", StringUtil.LTrimStr( AV91MarHSal2Aux, 5, 2));
               AV62MarHIng1Aud = 0;
               AssignAttri("", false, "AV62MarHIng1Aud", StringUtil.LTrimStr( AV62MarHIng1Aud, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV62MarHIng1Aud, "ZZ.ZZ"), context));
               AV64MarHSal1Aud = 0;
               AssignAttri("", false, "AV64MarHSal1Aud", StringUtil.LTrimStr( AV64MarHSal1Aud, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1AUD", GetSecureSignedToken( "", context.localUtil.Format( AV64MarHSal1Aud, "ZZ.ZZ"), context));
               AV63MarHIng2Aud = 0;
               AssignAttri("", false, "AV63MarHIng2Aud", StringUtil.LTrimStr( AV63MarHIng2Aud, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV63MarHIng2Aud, "ZZ.ZZ"), context));
               AV65MarHSal2Aud = 0;
               AssignAttri("", false, "AV65MarHSal2Aud", StringUtil.LTrimStr( AV65MarHSal2Aud, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2AUD", GetSecureSignedToken( "", context.localUtil.Format( AV65MarHSal2Aud, "ZZ.ZZ"), context));
            }
         }
         // S192 runs last, after every variable above has been set. Its early exit is passed on
         // through returnInSub.
         S192( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Saves the edited times and observation through pgrabamarcas, then writes the audit record
      /// through S202. GXt_int9 is reset to 0 before it is passed, because it is a shared scratch
      /// field that S202 also uses.
      /// </summary>
      protected void S162( )
      {
         /* 'GRABAHMARCAS' Routine */
         returnInSub = false;
         GXt_int9 = 0;
         // Every argument is passed by ref, so the procedure can change the date, key or times.
         // That is why each of them is sent back to the page right after the call.
         new pgrabamarcas(context ).execute( ref  AV60MarFechaAux, ref  AV66MarNroJornadaAux, ref  AV44FunIdAux, ref  GXt_int9, ref  AV92MarHIng1, ref  AV14MarHSal1, ref  AV13MarHIng2, ref  AV15MarHSal2, ref  AV95MarObs2) ;
         AssignAttri("", false, "AV60MarFechaAux", context.localUtil.Format(AV60MarFechaAux, "99/99/99"));
         AssignAttri("", false, "AV66MarNroJornadaAux", StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0));
         AssignAttri("", false, "AV44FunIdAux", StringUtil.LTrimStr( (decimal)(AV44FunIdAux), 9, 0));
         AssignAttri("", false, "AV92MarHIng1", StringUtil.LTrimStr( AV92MarHIng1, 5, 2));
         AssignAttri("", false, "AV14MarHSal1", StringUtil.LTrimStr( AV14MarHSal1, 5, 2));
         AssignAttri("", false, "AV13MarHIng2", StringUtil.LTrimStr( AV13MarHIng2, 5, 2));
         AssignAttri("", false, "AV15MarHSal2", StringUtil.LTrimStr( AV15MarHSal2, 5, 2));
         AssignAttri("", false, "AV95MarObs2", AV95MarObs2);
         // The audit runs after the save, so it records the values that pgrabamarcas left in the
         // variables, compared against the Aud snapshot taken when the marks were loaded.
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds the audit text for a change of marks and records it through pauditoriaw, but only
      /// when at least one of the four times differs from its Aud snapshot.
      /// </summary>
      protected void S202( )
      {
         /* 'GRABAAUDITORIATURNO' Routine */
         returnInSub = false;
         // AV28AudDescripcion is appended to, not reset, so any text it already holds stays at the
         // front. Mode 1 adds the employee and shift, mode 2 adds the date, and any other value of
         // AV43funcion adds nothing here.
         if ( AV43funcion == 1 )
         {
            // The employee id is formatted with 10 digits and no decimals, then trimmed. An id of
            // 123 is written as "123".
            AV28AudDescripcion = AV28AudDescripcion + "Funcionario = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV44FunIdAux), 10, 0)) + " - " + AV42FunApeNomAux + ", turno = " + AV8GHId + " - " + AV7GHDesc;
            AssignAttri("", false, "AV28AudDescripcion", AV28AudDescripcion);
         }
         else if ( AV43funcion == 2 )
         {
            AV28AudDescripcion = AV28AudDescripcion + "Fecha = " + context.localUtil.DToC( AV60MarFechaAux, 2, "/");
            AssignAttri("", false, "AV28AudDescripcion", AV28AudDescripcion);
         }
         // Collects only the times that changed, separated by ", ". For example, entry 1 going
         // from 8.00 to 8.30 and exit 2 from 0 to 17.00 gives "entrada 1 = 8.30, salida 2 =
         // 17.00". Each time is formatted with two decimals and trimmed.
         AV29AudDescripcion2 = "";
         if ( AV92MarHIng1 != AV62MarHIng1Aud )
         {
            AV29AudDescripcion2 = AV29AudDescripcion2 + "entrada 1 = " + StringUtil.Trim( StringUtil.Str( AV92MarHIng1, 5, 2));
         }
         if ( AV14MarHSal1 != AV64MarHSal1Aud )
         {
            // A separator is added only when something is already in the list, so the text never
            // starts with a comma.
            if ( StringUtil.StrCmp(AV29AudDescripcion2, "") != 0 )
            {
               AV29AudDescripcion2 += ", ";
            }
            AV29AudDescripcion2 = AV29AudDescripcion2 + "salida 1 = " + StringUtil.Trim( StringUtil.Str( AV14MarHSal1, 5, 2));
         }
         if ( AV13MarHIng2 != AV63MarHIng2Aud )
         {
            if ( StringUtil.StrCmp(AV29AudDescripcion2, "") != 0 )
            {
               AV29AudDescripcion2 += ", ";
            }
            AV29AudDescripcion2 = AV29AudDescripcion2 + "entrada 2 = " + StringUtil.Trim( StringUtil.Str( AV13MarHIng2, 5, 2));
         }
         if ( AV15MarHSal2 != AV65MarHSal2Aud )
         {
            if ( StringUtil.StrCmp(AV29AudDescripcion2, "") != 0 )
            {
               AV29AudDescripcion2 += ", ";
            }
            AV29AudDescripcion2 = AV29AudDescripcion2 + "salida 2 = " + StringUtil.Trim( StringUtil.Str( AV15MarHSal2, 5, 2));
         }
         // When nothing changed, no audit record is written. A change to the observation alone
         // also writes none, because only the four times are compared.
         if ( StringUtil.StrCmp(AV29AudDescripcion2, "") != 0 )
         {
            AV28AudDescripcion = AV28AudDescripcion + ", fecha = " + context.localUtil.DToC( AV60MarFechaAux, 2, "/") + ", jornada = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0)) + " " + AV29AudDescripcion2;
            AssignAttri("", false, "AV28AudDescripcion", AV28AudDescripcion);
            // The event code 15 goes through GXt_int9 because the call takes it by ref. The
            // description is sent to the page again after the call, since it is passed by ref too
            // and the procedure may have changed it.
            GXt_int9 = 15;
            new pauditoriaw(context ).execute( ref  GXt_int9, ref  AV28AudDescripcion) ;
            AssignAttri("", false, "AV28AudDescripcion", AV28AudDescripcion);
         }
      }

      /// <summary>
      /// Checks whether the marks may be saved. The result is left in AV58mal: "S" means stop, and
      /// "N" means the checks passed.
      /// </summary>
      protected void S152( )
      {
         /* 'AVALIDARCAMPOS' Routine */
         returnInSub = false;
         // Only the exact value "N" blocks the edit. In that case a message is queued and the
         // routine returns before pctrhoras runs, leaving AV58mal at "S".
         if ( StringUtil.StrCmp(AV83ModMarcas, "N") == 0 )
         {
            GX_msglist.addItem("No tiene permitido modificar marcas.");
            AV58mal = "S";
            AssignAttri("", false, "AV58mal", AV58mal);
            if (true) return;
         }
         // AV58mal is reset to "N" before the checks, so a failure from an earlier request does
         // not carry over.
         AV58mal = "N";
         AssignAttri("", false, "AV58mal", AV58mal);
         // pctrhoras receives the date and the four times by ref and reports through AV71Ret and
         // the AV26SDTMensajes collection. The times are sent back to the page after the call
         // because the procedure may have adjusted them.
         new pctrhoras(context ).execute( ref  AV60MarFechaAux, ref  AV92MarHIng1, ref  AV14MarHSal1, ref  AV13MarHIng2, ref  AV15MarHSal2, ref  AV26SDTMensajes, ref  AV71Ret) ;
         AssignAttri("", false, "AV60MarFechaAux", context.localUtil.Format(AV60MarFechaAux, "99/99/99"));
         AssignAttri("", false, "AV92MarHIng1", StringUtil.LTrimStr( AV92MarHIng1, 5, 2));
         AssignAttri("", false, "AV14MarHSal1", StringUtil.LTrimStr( AV14MarHSal1, 5, 2));
         AssignAttri("", false, "AV13MarHIng2", StringUtil.LTrimStr( AV13MarHIng2, 5, 2));
         AssignAttri("", false, "AV15MarHSal2", StringUtil.LTrimStr( AV15MarHSal2, 5, 2));
         AssignAttri("", false, "AV71Ret", StringUtil.Str( (decimal)(AV71Ret), 1, 0));
         // A return value of 1 means the check failed. Any other value leaves AV58mal at "N".
         if ( AV71Ret == 1 )
         {
            // The message collection is walked from index 1 to Count inclusive, and each message
            // is added to the page list. With an empty collection no message is shown, but AV58mal
            // is still set to "S".
            AV56i = 1;
            while ( AV56i <= AV26SDTMensajes.gxTpr_Mensaje.Count )
            {
               GX_msglist.addItem(AV26SDTMensajes.gxTpr_Mensaje.GetString((int)(AV56i)));
               AV56i = (short)(AV56i+1);
            }
            AV58mal = "S";
            AssignAttri("", false, "AV58mal", AV58mal);
         }
      }
   }

}
