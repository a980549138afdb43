/*
 * Serves a web form for viewing and changing the times labelled Entrada 1, Salida 1, Entrada 2 and
 * Salida 2 for one date, Funcionario and jornada, shown beside the Horario that applies.
 * webExecute decrypts and reads ten URL parameters, then handles any posted event: CANCEL, a user
 * event, or the refresh. Next it renders the page through WB0V0 and writes the return URL back as
 * a hidden field for the next post. S192 colours fields whose value differs from a reference copy
 * or from an imported value, and the Validv_ methods check the ranges of the key fields.
 * marmodificar__default defines the page's three queries: the logged-in Funciona row, one Horarios
 * row and one Marcas row.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class marmodificar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The order matters here. Controls and properties are set up first, and parameters can be
      /// read only after DecryptParms succeeds. GetNextPar then hands them out one at a time in a
      /// fixed order, so adding or moving a parameter means changing every URL that opens this
      /// page.
      /// </summary>
      public override void webExecute( )
      {
         init_web_controls( ) ;
         initialize_properties( ) ;
         // A URL that fails decryption gets a forbidden response, and nothing else runs.
         if ( ! DecryptParms( "marmodificar.aspx") )
         {
            SendForbidden( ) ;
            return  ;
         }
         // The numeric parameters are parsed with "." as the decimal separator and then cast to
         // short or int, which drops any fraction. For example, "2.7" gives 2.
         AV43funcion = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV6FunId = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AV5FunApeNom = GetNextPar( );
         // Three dates are read in turn into AV40FecDesde, AV41FecHasta and AV11MarFecha, each
         // through ParseDateParm.
         AV40FecDesde = context.localUtil.ParseDateParm( GetNextPar( ));
         AV41FecHasta = context.localUtil.ParseDateParm( GetNextPar( ));
         AV11MarFecha = context.localUtil.ParseDateParm( GetNextPar( ));
         AV23MarNroJornada = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV8GHId = GetNextPar( );
         AV7GHDesc = GetNextPar( );
         // AV68Modo is read last and kept as a raw string.
         AV68Modo = GetNextPar( );
         STRUP0V0( ) ;
         // STRUP0V0 may set GxWebError, and when it does, the request ends here without rendering
         // anything.
         if ( GxWebError != 0 )
         {
            return  ;
         }
         // On a POST the return target is the sCallerURL hidden field written at the end of the
         // previous render. Otherwise it is the referrer, or default.aspx when the request has
         // none. Carrying the target in the hidden field lets it survive any number of posts.
         sDynURL = (StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0) ? cgiGet( "sCallerURL") : ((context.HttpContext.Request.UrlReferrer == null) ? "default.aspx" : context.HttpContext.Request.UrlReferrer.ToString());
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = PostedEvent( );
            // Both the posted event's parameters and the REFRESH parameters must restore. If
            // either fails, the request gets a forbidden response.
            if ( ! RestoreEventParms( sEvt) || ! RestoreEventParms( "REFRESH") )
            {
               SendForbidden( ) ;
               return  ;
            }
            // Posted property values are restored before any handler runs, so handlers see what
            // the browser sent.
            RestoreProps( ) ;
            // CANCEL never runs a handler; it only triggers the redirect below. Any other event
            // runs only when wbErr is false.
            if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
            {
               context.nUserReturn = 1;
            }
            else if ( ! wbErr )
            {
               RunHandler( sEvt) ;
            }
            // Redirect is called with false so the response is not ended by an exception, and the
            // explicit return then stops rendering.
            if ( context.nUserReturn == 1 )
            {
               context.HttpContext.Response.Redirect( sDynURL, false);
               return  ;
            }
         }
         // Every request that isn't redirected, GET or POST, runs Refresh before any markup is
         // written.
         Refresh( ) ;
         // The form opens with Form.Caption before any control is written inside it.
         GxWebStd.gx_form_start( context, Form.Caption);
         WB0V0( ) ;
         // Written inside the form so the next post sends it back as sCallerURL.
         GxWebStd.gx_hidden_field( context, "sCallerURL", sDynURL);
         // The remaining hidden fields are written before the form closes.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_form_end( context);
      }

      protected void init_web_controls( )
      {
         // Both list boxes must exist before fix_multi_value_controls or WB0V0 touch them.
         lstavConceptos = new GXListbox();
         lstavErroresavisos = new GXListbox();
      }

      /// <summary>
      /// Refresh does nothing but run the user event E120V2.
      /// </summary>
      protected void Refresh( )
      {
         /* Execute user event: E120V2 */
         E120V2 ();
      }

      /// <summary>
      /// Writes the whole page in a fixed order: the entry group, the schedule group with its
      /// modify button, the two list boxes, Confirmar and Cancelar, then the day, employee and
      /// jornada navigation groups. Visibility, enabled state and background colour all come from
      /// fields set elsewhere, for instance by S192, and WB0V0 only reads them.
      /// </summary>
      protected void WB0V0( )
      {
         // The first group is always visible. Only the jornada label and edit can be hidden,
         // through lblTbjornada_Visible and edtavMarnrojornadaaux_Visible.
         GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Marcas", 1);
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Fecha", 1);
         // The date uses the picture 99/99/99, three two-digit parts.
         GxWebStd.gx_single_line_edit( context, edtavMarfechaaux_Internalname, context.localUtil.Format(AV60MarFechaAux, "99/99/99"), edtavMarfechaaux_Enabled, 1, 0xFFFFFF, "");
         GxWebStd.gx_single_line_edit( context, edtavMardiasemanacorta_Internalname, AV59MarDiaSemanaCorta, edtavMardiasemanacorta_Enabled, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Turno", 1);
         GxWebStd.gx_single_line_edit( context, edtavGhid_Internalname, AV8GHId, edtavGhid_Enabled, 1, 0xFFFFFF, "");
         GxWebStd.gx_single_line_edit( context, edtavGhdesc_Internalname, AV7GHDesc, edtavGhdesc_Enabled, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, lblTbjornada_Internalname, "Jornada", lblTbjornada_Visible);
         // Jornada is written with Str width 1, a single digit. This matches the 0 to 9 range
         // Validv_Marnrojornadaaux allows and the length-1 parameter of H000V4.
         GxWebStd.gx_single_line_edit( context, edtavMarnrojornadaaux_Internalname, StringUtil.Str( (decimal)(AV66MarNroJornadaAux), 1, 0), edtavMarnrojornadaaux_Enabled, edtavMarnrojornadaaux_Visible, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Funcionario", 1);
         // The employee id is shown with up to 9 digits, the same bound that Validv_Funidaux
         // checks.
         GxWebStd.gx_single_line_edit( context, edtavFunidaux_Internalname, StringUtil.LTrimStr( (decimal)(AV44FunIdAux), 9, 0), edtavFunidaux_Enabled, 1, 0xFFFFFF, "");
         GxWebStd.gx_single_line_edit( context, edtavFunapenomaux_Internalname, AV42FunApeNomAux, edtavFunapenomaux_Enabled, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Entrada 1", 1);
         // Each entry/exit edit takes its background from S192 and names a CONTROLVALUECHANGED
         // event, so a change in the browser can be reported for that field. The schedule edits
         // further down pass an empty event name.
         GxWebStd.gx_single_line_edit( context, edtavMarhing1_Internalname, context.localUtil.Format( AV92MarHIng1, "ZZ.ZZ"), edtavMarhing1_Enabled, 1, edtavMarhing1_Backcolor, "VMARHING1.CONTROLVALUECHANGED");
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Salida 1", 1);
         GxWebStd.gx_single_line_edit( context, edtavMarhsal1_Internalname, context.localUtil.Format( AV14MarHSal1, "ZZ.ZZ"), edtavMarhsal1_Enabled, 1, edtavMarhsal1_Backcolor, "VMARHSAL1.CONTROLVALUECHANGED");
         GxWebStd.gx_label_ctrl( context, lblTbmare2_Internalname, "Entrada 2", lblTbmare2_Visible);
         // The second pair has separate visibility fields for labels and edits, so hiding the pair
         // means setting both.
         GxWebStd.gx_single_line_edit( context, edtavMarhing2_Internalname, context.localUtil.Format( AV13MarHIng2, "ZZ.ZZ"), edtavMarhing2_Enabled, edtavMarhing2_Visible, edtavMarhing2_Backcolor, "VMARHING2.CONTROLVALUECHANGED");
         GxWebStd.gx_label_ctrl( context, lblTbmars2_Internalname, "Salida 2", lblTbmars2_Visible);
         GxWebStd.gx_single_line_edit( context, edtavMarhsal2_Internalname, context.localUtil.Format( AV15MarHSal2, "ZZ.ZZ"), edtavMarhsal2_Enabled, edtavMarhsal2_Visible, edtavMarhsal2_Backcolor, "VMARHSAL2.CONTROLVALUECHANGED");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKOBS", "Observación", 1);
         GxWebStd.gx_single_line_edit( context, edtavMarobs2_Internalname, AV95MarObs2, edtavMarobs2_Enabled, 1, 0xFFFFFF, "");
         GxWebStd.gx_group_end( context);
         // The schedule group takes its title from grpGrpcronograma_Caption, so the caption can
         // change per request.
         GxWebStd.gx_group_start( context, grpGrpcronograma_Internalname, grpGrpcronograma_Caption, 1);
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Horario", 1);
         // HMId uses the picture ZZZZ, four digits, matching the 0 to 9999 check in Validv_Hmid.
         GxWebStd.gx_single_line_edit( context, edtavHmid_Internalname, context.localUtil.Format( (decimal)(AV54HMId), "ZZZZ"), edtavHmid_Enabled, 1, edtavHmid_Backcolor, "");
         GxWebStd.gx_single_line_edit( context, edtavHmdesc_Internalname, AV45HMDesc, edtavHmdesc_Enabled, 1, edtavHmdesc_Backcolor, "");
         GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Entrada 1", 1);
         GxWebStd.gx_single_line_edit( context, edtavHmhing1_Internalname, context.localUtil.Format( AV46HMHIng1, "ZZ.ZZ"), edtavHmhing1_Enabled, 1, edtavHmhing1_Backcolor, "");
         GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Salida 1", 1);
         GxWebStd.gx_single_line_edit( context, edtavHmhsal1_Internalname, context.localUtil.Format( AV50HMHSal1, "ZZ.ZZ"), edtavHmhsal1_Enabled, 1, edtavHmhsal1_Backcolor, "");
         GxWebStd.gx_label_ctrl( context, lblTbent2_Internalname, "Entrada 2", lblTbent2_Visible);
         GxWebStd.gx_single_line_edit( context, edtavHmhing2_Internalname, context.localUtil.Format( AV48HMHIng2, "ZZ.ZZ"), edtavHmhing2_Enabled, edtavHmhing2_Visible, edtavHmhing2_Backcolor, "");
         GxWebStd.gx_label_ctrl( context, lblTbsal2_Internalname, "Salida 2", lblTbsal2_Visible);
         GxWebStd.gx_single_line_edit( context, edtavHmhsal2_Internalname, context.localUtil.Format( AV52HMHSal2, "ZZ.ZZ"), edtavHmhsal2_Enabled, edtavHmhsal2_Visible, edtavHmhsal2_Backcolor, "");
         GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Horas extras", 1);
         GxWebStd.gx_single_line_edit( context, edtavCrohsextras_Internalname, context.localUtil.Format( AV34CroHsExtras, "ZZ.ZZ"), edtavCrohsextras_Enabled, 1, edtavCrohsextras_Backcolor, "");
         GxWebStd.gx_label_ctrl( context, lblTbccosto_Internalname, "Centro de costo", lblTbccosto_Visible);
         // The cost-centre label and edit each have their own Visible field.
         GxWebStd.gx_single_line_edit( context, edtavCroccid_Internalname, AV32CroCCId, edtavCroccid_Enabled, edtavCroccid_Visible, edtavCroccid_Backcolor, "");
         // Names in single quotes, such as 'MODIFICACRONO', are user events. ENTER and CANCEL
         // below are the standard events, and CANCEL is the one webExecute handles itself.
         GxWebStd.gx_button_ctrl( context, imgImgmodcrono_Internalname, "Modificar cronograma", "'MODIFICACRONO'", 1, 1, "ImageButton");
         GxWebStd.gx_group_end( context);
         GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Conceptos", 1);
         // The list boxes render the current items of lstavConceptos and lstavErroresavisos, with
         // the selection set by fix_multi_value_controls.
         GxWebStd.gx_listbox_ctrl( context, lstavConceptos, lstavConceptos_Internalname);
         GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Errores y avisos", 1);
         GxWebStd.gx_listbox_ctrl( context, lstavErroresavisos, lstavErroresavisos_Internalname);
         GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "Confirmar", "ENTER", 1, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "Cancelar", "CANCEL", 1, 1, "BtnCancel");
         // In each of the day, employee and jornada groups, one visibility field shows or hides
         // both the group and its buttons together.
         GxWebStd.gx_group_start( context, grpGroup2_Internalname, "Días", tblTabledias_Visible);
         GxWebStd.gx_button_ctrl( context, bttBtndiaanterior_Internalname, "Día anterior", "'DIAANTERIOR'", 1, tblTabledias_Visible, "ActionButtons");
         GxWebStd.gx_button_ctrl( context, bttBtndiasiguiente_Internalname, "Día siguiente", "'DIASIGUIENTE'", 1, tblTabledias_Visible, "ActionButtons");
         GxWebStd.gx_group_end( context);
         GxWebStd.gx_group_start( context, grpGroupfuncionario_Internalname, "Funcionarios", tblTablefuncionarios_Visible);
         GxWebStd.gx_button_ctrl( context, bttBtnfuncanterior_Internalname, "Funcionario anterior", "'FUNCANTERIOR'", 1, tblTablefuncionarios_Visible, "ActionButtons");
         GxWebStd.gx_button_ctrl( context, bttBtnfuncsiguiente_Internalname, "Funcionario siguiente", "'FUNCSIGUIENTE'", 1, tblTablefuncionarios_Visible, "ActionButtons");
         GxWebStd.gx_group_end( context);
         GxWebStd.gx_group_start( context, grpGrpjornadas_Internalname, "Jornadas", tblTablejornadas_Visible);
         // Jornada 1 is always enabled. Jornadas 2 and 3 take their enabled state and CSS class
         // from fields.
         GxWebStd.gx_button_ctrl( context, bttBtnjornada1_Internalname, "Jornada 1", "'JORNADA1'", 1, tblTablejornadas_Visible, "ActionButtons");
         GxWebStd.gx_button_ctrl( context, bttBtnjornada2_Internalname, "Jornada 2", "'JORNADA2'", bttBtnjornada2_Enabled, tblTablejornadas_Visible, bttBtnjornada2_Class);
         GxWebStd.gx_button_ctrl( context, bttBtnjornada3_Internalname, "Jornada 3", "'JORNADA3'", bttBtnjornada3_Enabled, tblTablejornadas_Visible, bttBtnjornada3_Class);
         GxWebStd.gx_group_end( context);
      }

      /// <summary>
      /// Colours a field tan (RGB 218,190,162) when its value differs from a reference and white
      /// otherwise, then pushes each colour to the client with AssignProp. The schedule fields
      /// compare against their C-suffixed copies, and HMDesc reuses HMId's colour instead of having
      /// a copy of its own.
      /// </summary>
      protected void S192( )
      {
         /* 'COLORES' Routine */
         returnInSub = false;
         edtavHmid_Backcolor = ((AV54HMId!=AV55HMIdC) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         // The colour goes to the client as a plain integer string. White, 0xFFFFFF, is 16777215,
         // eight digits, within the nine that LTrimStr allows.
         AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), true);
         edtavHmdesc_Backcolor = edtavHmid_Backcolor;
         AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), true);
         // For example, AV46HMHIng1 at 8.30 against AV47HMHIng1C at 8.00 turns tan, while equal
         // values stay white.
         edtavHmhing1_Backcolor = ((AV46HMHIng1!=AV47HMHIng1C) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavHmhing1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1_Backcolor), 9, 0), true);
         edtavHmhsal1_Backcolor = ((AV50HMHSal1!=AV51HMHSal1C) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavHmhsal1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1_Backcolor), 9, 0), true);
         edtavHmhing2_Backcolor = ((AV48HMHIng2!=AV49HMHIng2C) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavHmhing2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Backcolor), 9, 0), true);
         edtavHmhsal2_Backcolor = ((AV52HMHSal2!=AV53HMHSal2C) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavHmhsal2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Backcolor), 9, 0), true);
         edtavCrohsextras_Backcolor = ((AV34CroHsExtras!=AV35CroHsExtrasC) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavCrohsextras_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Backcolor), 9, 0), true);
         // The cost centre is a string, so it is compared with StrCmp instead of !=.
         edtavCroccid_Backcolor = ((StringUtil.StrCmp(AV32CroCCId, AV33CroCCIdC)!=0) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), true);
         // An entry/exit field turns tan only when the imported value and the current value differ
         // and neither is zero. Imported 8.00 with current 8.15 is tan, but imported 0 with
         // current 8.15 stays white, so a time entered where nothing was imported is not marked.
         edtavMarhing1_Backcolor = (((AV97MarHIng1Importado!=AV92MarHIng1)&&!(Convert.ToDecimal(0)==AV92MarHIng1)&&!(Convert.ToDecimal(0)==AV97MarHIng1Importado)) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavMarhing1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Backcolor), 9, 0), true);
         edtavMarhsal1_Backcolor = (((AV96MarHSal1Importado!=AV14MarHSal1)&&!(Convert.ToDecimal(0)==AV14MarHSal1)&&!(Convert.ToDecimal(0)==AV96MarHSal1Importado)) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavMarhsal1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Backcolor), 9, 0), true);
         edtavMarhing2_Backcolor = (((AV98MarHIng2Importado!=AV13MarHIng2)&&!(Convert.ToDecimal(0)==AV13MarHIng2)&&!(Convert.ToDecimal(0)==AV98MarHIng2Importado)) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavMarhing2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Backcolor), 9, 0), true);
         edtavMarhsal2_Backcolor = (((AV99MarHSal2Importado!=AV15MarHSal2)&&!(Convert.ToDecimal(0)==AV15MarHSal2)&&!(Convert.ToDecimal(0)==AV99MarHSal2Importado)) ? GXUtil.RGB( 218, 190, 162) : GXUtil.RGB( 255, 255, 255));
         AssignProp("", false, edtavMarhsal2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Backcolor), 9, 0), true);
      }

      /// <summary>
      /// Copies AV30Conceptos and AV38ErroresAvisos into the list boxes' current values, with
      /// trailing blanks trimmed.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         lstavConceptos.CurrentValue = StringUtil.RTrim( AV30Conceptos);
         lstavErroresavisos.CurrentValue = StringUtil.RTrim( AV38ErroresAvisos);
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// An empty date (DateTime.MinValue) passes. Any other date must be on or after 1 January
      /// 1753, the lower bound of SQL Server's datetime type. A failure only adds a message against
      /// vMARFECHAAUX and leaves the value unchanged.
      /// </summary>
      public void Validv_Marfechaaux( )
      {
         if ( ! ( (DateTime.MinValue==AV60MarFechaAux) || ( AV60MarFechaAux >= new DateTime(1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Mar Fecha Aux fuera de rango", 1, "vMARFECHAAUX");
         }
      }

      /// <summary>
      /// Jornada must be 0 to 9. For example, 10 adds GXM_badnum for vMARNROJORNADAAUX.
      /// </summary>
      public void Validv_Marnrojornadaaux( )
      {
         if ( ( AV66MarNroJornadaAux < 0 ) || ( AV66MarNroJornadaAux > 9 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADAAUX");
         }
      }

      /// <summary>
      /// The employee id must be 0 to 999999999, at most nine digits.
      /// </summary>
      public void Validv_Funidaux( )
      {
         if ( ( AV44FunIdAux < 0 ) || ( AV44FunIdAux > 999999999 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNIDAUX");
         }
      }

      /// <summary>
      /// HMId must be 0 to 9999, the four digits of its ZZZZ picture.
      /// </summary>
      public void Validv_Hmid( )
      {
         if ( ( AV54HMId < 0 ) || ( AV54HMId > 9999 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
         }
      }

      /// <summary>
      /// The A-prefixed fields are named after the columns the three cursors select, such as
      /// MarNroJorn, FunSModMar and the HMCon… columns.
      /// </summary>
      private short A1107MarNroJorn ;
      private short A1108FunSModMar ;
      private short A1319HMConDPT ;
      private short A1320HMConHDE ;
      private short A385HMId ;
      private short A629HMFormula ;
      private short A642HMConHNor ;
      private short A644HMConHExtr ;
      private short A646HMConHNoc ;
      private short A648HMConHENoc ;
      private short A650HMConJorna ;
      private short A652HMConDiaFa ;
      private short A654HMConHsFal ;
      private short A656HMConCLT ;
      private short A658HMConMLT ;
      private short AV108GXLvl538 ;
      private short AV10MarDiaFaltado ;
      private short AV21MarJornalTra ;
      private short AV23MarNroJornada ;
      private short AV37EncontroConcepto ;
      private short AV43funcion ;
      private short AV54HMId ;
      /// <summary>
      /// AV55HMIdC and the other C-suffixed fields are the reference copies S192 compares against.
      /// Any field that differs from its copy is shown tan.
      /// </summary>
      private short AV55HMIdC ;
      private short AV56i ;
      private short AV57JornadaMultiple ;
      private short AV66MarNroJornadaAux ;
      private short AV67MarNroJornadaAuxAnt ;
      private short AV69PermitirCentroDeCosto ;
      private short AV70PermitirHorariosPartidos ;
      private short AV71Ret ;
      private short AV76x ;
      private short AV77xConceptos ;
      private short AV81PermitirMarcasPartidas ;
      private short AV84cargar ;
      private short AV9MarCntLT ;
      private int GXt_int10 ;
      private short GXt_int3 ;
      private short GXt_int6 ;
      private short GXt_int9 ;
      private short GxWebError ;
      private short gxcookieaux ;
      private int A81FunId ;
      private int AV104GXV1 ;
      private int AV105GXV2 ;
      private int AV44FunIdAux ;
      private int AV6FunId ;
      private int AV78FunIdAux1 ;
      private int AV87FunIdAuxAnt ;
      private int GX_I ;
      private int bttBtnjornada2_Enabled ;
      private int bttBtnjornada3_Enabled ;
      private int divMaintable_Width ;
      private int edtavCroccid_Backcolor ;
      private int edtavCroccid_Backstyle ;
      private int edtavCroccid_Enabled ;
      private int edtavCroccid_Visible ;
      private int edtavCrohsextras_Backcolor ;
      private int edtavCrohsextras_Backstyle ;
      private int edtavCrohsextras_Enabled ;
      private int edtavFunapenomaux_Enabled ;
      private int edtavFunidaux_Enabled ;
      private int edtavGhdesc_Enabled ;
      private int edtavGhid_Enabled ;
      private int edtavHmdesc_Backcolor ;
      private int edtavHmdesc_Backstyle ;
      private int edtavHmdesc_Enabled ;
      private int edtavHmhing1_Backcolor ;
      private int edtavHmhing1_Backstyle ;
      private int edtavHmhing1_Enabled ;
      private int edtavHmhing2_Backcolor ;
      private int edtavHmhing2_Backstyle ;
      private int edtavHmhing2_Enabled ;
      private int edtavHmhing2_Visible ;
      private int edtavHmhsal1_Backcolor ;
      private int edtavHmhsal1_Backstyle ;
      private int edtavHmhsal1_Enabled ;
      private int edtavHmhsal2_Backcolor ;
      private int edtavHmhsal2_Backstyle ;
      private int edtavHmhsal2_Enabled ;
      private int edtavHmhsal2_Visible ;
      private int edtavHmid_Backcolor ;
      private int edtavHmid_Backstyle ;
      private int edtavHmid_Enabled ;
      private int edtavMardiasemanacorta_Enabled ;
      private int edtavMarfechaaux_Enabled ;
      private int edtavMarhing1_Backcolor ;
      private int edtavMarhing1_Backstyle ;
      private int edtavMarhing1_Enabled ;
      private int edtavMarhing2_Backcolor ;
      private int edtavMarhing2_Backstyle ;
      private int edtavMarhing2_Enabled ;
      private int edtavMarhing2_Visible ;
      private int edtavMarhsal1_Backcolor ;
      private int edtavMarhsal1_Backstyle ;
      private int edtavMarhsal1_Enabled ;
      private int edtavMarhsal2_Backcolor ;
      private int edtavMarhsal2_Backstyle ;
      private int edtavMarhsal2_Enabled ;
      private int edtavMarhsal2_Visible ;
      private int edtavMarnrojornadaaux_Enabled ;
      private int edtavMarnrojornadaaux_Visible ;
      private int edtavMarobs2_Enabled ;
      private int lblTbccosto_Visible ;
      private int lblTbent2_Visible ;
      private int lblTbjornada_Visible ;
      private int lblTbmare2_Visible ;
      private int lblTbmars2_Visible ;
      private int lblTbsal2_Visible ;
      private int tblTabledias_Visible ;
      private int tblTablefuncionarios_Visible ;
      private int tblTablejornadas_Visible ;
      private decimal A1427MarHIng1Im ;
      private decimal A1428MarHSal1Im ;
      private decimal A1429MarHIng2Im ;
      private decimal A1430MarHSal2Im ;
      private decimal A781MarHIng1 ;
      private decimal A782MarHSal1 ;
      private decimal A783MarHIng2 ;
      private decimal A784MarHSal2 ;
      private decimal AV13MarHIng2 ;
      private decimal AV14MarHSal1 ;
      private decimal AV15MarHSal2 ;
      private decimal AV16MarHsExtNocturnas ;
      private decimal AV17MarHsExtras ;
      private decimal AV18MarHsFaltadas ;
      private decimal AV19MarHsNocturnas ;
      private decimal AV20MarHsNormales ;
      private decimal AV22MarMinLT ;
      private decimal AV34CroHsExtras ;
      private decimal AV35CroHsExtrasC ;
      private decimal AV46HMHIng1 ;
      private decimal AV47HMHIng1C ;
      private decimal AV48HMHIng2 ;
      private decimal AV49HMHIng2C ;
      private decimal AV50HMHSal1 ;
      private decimal AV51HMHSal1C ;
      private decimal AV52HMHSal2 ;
      private decimal AV53HMHSal2C ;
      private decimal AV62MarHIng1Aud ;
      private decimal AV63MarHIng2Aud ;
      private decimal AV64MarHSal1Aud ;
      private decimal AV65MarHSal2Aud ;
      private decimal AV88MarHIng1Aux ;
      private decimal AV89MarHIng2Aux ;
      private decimal AV90MarHSal1Aux ;
      private decimal AV91MarHSal2Aux ;
      private decimal AV92MarHIng1 ;
      private decimal AV93MarHsDPT ;
      private decimal AV94MarHsHDE ;
      /// <summary>
      /// The Importado fields are the other side of the entry/exit comparisons in S192, and a zero
      /// on either side suppresses the highlight.
      /// </summary>
      private decimal AV96MarHSal1Importado ;
      private decimal AV97MarHIng1Importado ;
      private decimal AV98MarHIng2Importado ;
      private decimal AV99MarHSal2Importado ;
      private string A1431MarObs2 ;
      private string AV28AudDescripcion ;
      private string AV29AudDescripcion2 ;
      private string AV30Conceptos ;
      private string AV31ConDesc ;
      private string AV32CroCCId ;
      private string AV33CroCCIdC ;
      private string AV36Encontro ;
      private string AV38ErroresAvisos ;
      private string AV39existe ;
      private string AV42FunApeNomAux ;
      private string AV45HMDesc ;
      private string AV58mal ;
      private string AV59MarDiaSemanaCorta ;
      private string AV5FunApeNom ;
      private string AV68Modo ;
      private string AV79FunApeNomAux1 ;
      private string AV7GHDesc ;
      private string AV83ModMarcas ;
      private string AV8GHId ;
      private string AV95MarObs2 ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string Gx_msg ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtncancel_Internalname ;
      private string bttBtncancel_Jsonclick ;
      private string bttBtndiaanterior_Internalname ;
      private string bttBtndiaanterior_Jsonclick ;
      private string bttBtndiasiguiente_Internalname ;
      private string bttBtndiasiguiente_Jsonclick ;
      private string bttBtnenter_Internalname ;
      private string bttBtnenter_Jsonclick ;
      private string bttBtnfuncanterior_Internalname ;
      private string bttBtnfuncanterior_Jsonclick ;
      private string bttBtnfuncsiguiente_Internalname ;
      private string bttBtnfuncsiguiente_Jsonclick ;
      private string bttBtnhelp_Internalname ;
      private string bttBtnhelp_Jsonclick ;
      private string bttBtnjornada1_Internalname ;
      private string bttBtnjornada1_Jsonclick ;
      private string bttBtnjornada2_Class ;
      private string bttBtnjornada2_Internalname ;
      private string bttBtnjornada2_Jsonclick ;
      private string bttBtnjornada3_Class ;
      private string bttBtnjornada3_Internalname ;
      private string bttBtnjornada3_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable10_Internalname ;
      private string divTable11_Internalname ;
      private string divTable12_Internalname ;
      private string divTable13_Internalname ;
      private string divTable14_Internalname ;
      private string divTable15_Internalname ;
      private string divTable16_Internalname ;
      private string divTable17_Internalname ;
      private string divTable18_Internalname ;
      private string divTable19_Internalname ;
      private string divTable1_Internalname ;
      private string divTable20_Internalname ;
      private string divTable2_Internalname ;
      private string divTable3_Internalname ;
      private string divTable4_Internalname ;
      private string divTable5_Internalname ;
      private string divTable6_Internalname ;
      private string divTable7_Internalname ;
      private string divTable8_Internalname ;
      private string divTable9_Internalname ;
      private string edtavCroccid_Internalname ;
      private string edtavCroccid_Jsonclick ;
      private string edtavCrohsextras_Internalname ;
      private string edtavCrohsextras_Jsonclick ;
      private string edtavFunapenomaux_Internalname ;
      private string edtavFunapenomaux_Jsonclick ;
      private string edtavFunidaux_Internalname ;
      private string edtavFunidaux_Jsonclick ;
      private string edtavGhdesc_Internalname ;
      private string edtavGhdesc_Jsonclick ;
      private string edtavGhid_Internalname ;
      private string edtavGhid_Jsonclick ;
      private string edtavHmdesc_Internalname ;
      private string edtavHmdesc_Jsonclick ;
      private string edtavHmhing1_Internalname ;
      private string edtavHmhing1_Jsonclick ;
      private string edtavHmhing2_Internalname ;
      private string edtavHmhing2_Jsonclick ;
      private string edtavHmhsal1_Internalname ;
      private string edtavHmhsal1_Jsonclick ;
      private string edtavHmhsal2_Internalname ;
      private string edtavHmhsal2_Jsonclick ;
      private string edtavHmid_Internalname ;
      private string edtavHmid_Jsonclick ;
      private string edtavMardiasemanacorta_Internalname ;
      private string edtavMardiasemanacorta_Jsonclick ;
      private string edtavMarfechaaux_Internalname ;
      private string edtavMarfechaaux_Jsonclick ;
      private string edtavMarhing1_Internalname ;
      private string edtavMarhing1_Jsonclick ;
      private string edtavMarhing2_Internalname ;
      private string edtavMarhing2_Jsonclick ;
      private string edtavMarhsal1_Internalname ;
      private string edtavMarhsal1_Jsonclick ;
      private string edtavMarhsal2_Internalname ;
      private string edtavMarhsal2_Jsonclick ;
      private string edtavMarnrojornadaaux_Internalname ;
      private string edtavMarnrojornadaaux_Jsonclick ;
      private string edtavMarobs2_Internalname ;
      private string edtavMarobs2_Jsonclick ;
      private string grpGroup1_Internalname ;
      private string grpGroup2_Internalname ;
      private string grpGroupfuncionario_Internalname ;
      private string grpGrpcronograma_Caption ;
      private string grpGrpcronograma_Internalname ;
      private string grpGrpjornadas_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string imgImgmodcrono_Internalname ;
      private string imgImgmodcrono_Jsonclick ;
      private string lblTbccosto_Internalname ;
      private string lblTbccosto_Jsonclick ;
      private string lblTbent2_Internalname ;
      private string lblTbent2_Jsonclick ;
      private string lblTbjornada_Internalname ;
      private string lblTbjornada_Jsonclick ;
      private string lblTbmare2_Internalname ;
      private string lblTbmare2_Jsonclick ;
      private string lblTbmars2_Internalname ;
      private string lblTbmars2_Jsonclick ;
      private string lblTbsal2_Internalname ;
      private string lblTbsal2_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lstavConceptos_Internalname ;
      private string lstavConceptos_Jsonclick ;
      private string lstavErroresavisos_Internalname ;
      private string lstavErroresavisos_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblTabledias_Internalname ;
      private string tblTablefuncionarios_Internalname ;
      private string tblTablejornadas_Internalname ;
      private string wcpOAV5FunApeNom ;
      private string wcpOAV68Modo ;
      private string wcpOAV7GHDesc ;
      private string wcpOAV8GHId ;
      private DateTime A780MarFecha ;
      private DateTime AV11MarFecha ;
      private DateTime AV40FecDesde ;
      private DateTime AV41FecHasta ;
      private DateTime AV60MarFechaAux ;
      private DateTime AV61MarFechaAuxAnt ;
      private DateTime wcpOAV11MarFecha ;
      private DateTime wcpOAV40FecDesde ;
      private DateTime wcpOAV41FecHasta ;
      private bool AV80proxima ;
      /// <summary>
      /// Each n-prefixed bool records whether the column of the same number was null, as reported
      /// by wasNull in getResults. For example, n642HMConHNor goes with A642HMConHNor.
      /// </summary>
      private bool n1108FunSModMar ;
      private bool n1319HMConDPT ;
      private bool n1320HMConHDE ;
      private bool n642HMConHNor ;
      private bool n644HMConHExtr ;
      private bool n646HMConHNoc ;
      private bool n648HMConHENoc ;
      private bool n650HMConJorna ;
      private bool n652HMConDiaFa ;
      private bool n654HMConHsFal ;
      private bool n656HMConCLT ;
      private bool n658HMConMLT ;
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// The H000V4_ arrays are one-slot buffers for the Marcas query, each holding its column's
      /// value in slot 0.
      /// </summary>
      private DateTime[] H000V4_A780MarFecha ;
      /// <summary>
      /// Collection of SDTMarDiaFuncs items, each carrying a Funid and a Funapenom.
      /// </summary>
      private GXBaseCollection<SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem> AV72SDTMarDiaFuncs ;
      private GXListbox lstavConceptos ;
      private GXListbox lstavErroresavisos ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      private GXWindow AV100Window ;
      private GxHttpRequest AV86httpRequest ;
      private IDataStoreProvider pr_default ;
      private IGxSession AV27WebSession ;
      private SdtSDTCronograma AV25SDTCronograma ;
      private SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem AV73SDTMarDiaFuncsItem ;
      private SdtSDTMensajes AV26SDTMensajes ;
      private SdtsdtCalculoHoras AV24sdtCalculoHoras ;
      private SdtsdtGlobal AV82SdtGlobal ;
      /// <summary>
      /// The H000V2_ and H000V3_ null-flag buffers pair up by column number with the value buffers
      /// below.
      /// </summary>
      private bool[] H000V2_n1108FunSModMar ;
      private bool[] H000V3_n1319HMConDPT ;
      private bool[] H000V3_n1320HMConHDE ;
      private bool[] H000V3_n642HMConHNor ;
      private bool[] H000V3_n644HMConHExtr ;
      private bool[] H000V3_n646HMConHNoc ;
      private bool[] H000V3_n648HMConHENoc ;
      private bool[] H000V3_n650HMConJorna ;
      private bool[] H000V3_n652HMConDiaFa ;
      private bool[] H000V3_n654HMConHsFal ;
      private bool[] H000V3_n656HMConCLT ;
      private bool[] H000V3_n658HMConMLT ;
      private decimal[] H000V4_A1427MarHIng1Im ;
      private decimal[] H000V4_A1428MarHSal1Im ;
      private decimal[] H000V4_A1429MarHIng2Im ;
      private decimal[] H000V4_A1430MarHSal2Im ;
      private decimal[] H000V4_A781MarHIng1 ;
      private decimal[] H000V4_A782MarHSal1 ;
      private decimal[] H000V4_A783MarHIng2 ;
      private decimal[] H000V4_A784MarHSal2 ;
      private int[] H000V2_A81FunId ;
      private int[] H000V4_A81FunId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] AV75VecConHorMarcas ;
      private short[] H000V2_A1108FunSModMar ;
      private short[] H000V3_A1319HMConDPT ;
      private short[] H000V3_A1320HMConHDE ;
      private short[] H000V3_A385HMId ;
      private short[] H000V3_A629HMFormula ;
      private short[] H000V3_A642HMConHNor ;
      private short[] H000V3_A644HMConHExtr ;
      private short[] H000V3_A646HMConHNoc ;
      private short[] H000V3_A648HMConHENoc ;
      private short[] H000V3_A650HMConJorna ;
      private short[] H000V3_A652HMConDiaFa ;
      private short[] H000V3_A654HMConHsFal ;
      private short[] H000V3_A656HMConCLT ;
      private short[] H000V3_A658HMConMLT ;
      private short[] H000V4_A1107MarNroJorn ;
      private string[] H000V4_A1431MarObs2 ;
   }

   /// <summary>
   /// Defines the page's three queries, all reading WITH (NOLOCK). H000V2 reads FunSModMar from
   /// Funciona for the Funid held in the session's sdtGlobal. H000V3 reads one Horarios row by
   /// HMId. H000V4 reads one Marcas row by date, FunId and jornada.
   /// </summary>
   public class marmodificar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// The definitions are static and built on the first call only, and every later call reuses
    /// them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH000V2;
          // Each parameter name carries the variable it is bound from. H000V4's three parameters
          // follow the order of its WHERE clause.
          prmH000V2 = new Object[] {
          new ParDef("@AV82SdtGlobal__Funid",GXType.Int32,9,0)
          };
          Object[] prmH000V3;
          prmH000V3 = new Object[] {
          new ParDef("@AV54HMId",GXType.Int16,4,0)
          };
          Object[] prmH000V4;
          prmH000V4 = new Object[] {
          new ParDef("@AV60MarFechaAux",GXType.Date,8,0) ,
          new ParDef("@AV44FunIdAux",GXType.Int32,9,0) ,
          new ParDef("@AV66MarNroJornadaAux",GXType.Int16,1,0)
          };
          def= new CursorDef[] {
              new CursorDef("H000V2", "SELECT [FunId], [FunSModMar] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV82SdtGlobal__Funid ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000V2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H000V3", "SELECT [HMId], [HMFormula], [HMConHNor], [HMConHExtr], [HMConHNoc], [HMConHENoc], [HMConJorna], [HMConDiaFa], [HMConHsFal], [HMConCLT], [HMConMLT], [HMConDPT], [HMConHDE] FROM [Horarios] WITH (NOLOCK) WHERE [HMId] = @AV54HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000V3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H000V4", "SELECT [MarNroJorn], [FunId], [MarFecha], [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MarObs2], [MarHIng1Im], [MarHIng2Im], [MarHSal1Im], [MarHSal2Im] FROM [Marcas] WITH (NOLOCK) WHERE [MarFecha] = @AV60MarFechaAux and [FunId] = @AV44FunIdAux and [MarNroJorn] = @AV66MarNroJornadaAux ORDER BY [MarFecha], [FunId], [MarNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000V4,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // FunSModMar can be null, so its value goes to buf[1] and its null flag to buf[2].
             // FunId has no flag.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // HMId and HMFormula are read without null flags. Each of the eleven columns after
             // them fills one value slot and one flag slot.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                // Column 3+i goes to buf[2+2*i] and its null flag to buf[3+2*i]. With i = 0,
                // HMConHNor lands in buf[2] and its flag in buf[3]. With i = 10, HMConHDE (column
                // 13) lands in buf[22] and buf[23], so the buffer array needs 24 entries in this
                // alternating order.
                for ( int i = 0 ; i < 11 ; i++ )
                {
                   ((short[]) buf[2+2*i])[0] = rslt.getShort(3+i) ;
                   ((bool[]) buf[3+2*i])[0] = rslt.wasNull(3+i);
                }
                return;
             // MarFecha comes through getGXDate and MarObs2 through getVarchar into buf[7]. The
             // imported columns are selected as MarHIng1Im, MarHIng2Im, MarHSal1Im, MarHSal2Im, so
             // buf[8] to buf[11] follow that order, unlike columns 4 to 7, which alternate
             // MarHIng1, MarHSal1, MarHIng2, MarHSal2.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7) ;
                ((string[]) buf[7])[0] = rslt.getVarchar(8) ;
                ((decimal[]) buf[8])[0] = rslt.getDecimal(9) ;
                ((decimal[]) buf[9])[0] = rslt.getDecimal(10) ;
                ((decimal[]) buf[10])[0] = rslt.getDecimal(11) ;
                ((decimal[]) buf[11])[0] = rslt.getDecimal(12) ;
                return;
       }
    }

 }

}
