/*
 * Serves a page that shows and saves one Cronogra row, keyed by date, employee, day number and GH
 * id, with its Horarios id, two entry and exit times, extra hours and cost center. webExecute
 * reads the encrypted URL parameters. On a POST it takes the editable values from the form and
 * runs S112, which checks that the Horarios id exists, inserts or updates the row according to the
 * mode, and commits. A successful save or a cancel writes a script that closes the window.
 * Otherwise the form is rendered, after loading the stored row on a first visit in UPD mode. The
 * helper class at the end holds the four statements and fills the fetch buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         // A request whose parameters fail to decrypt gets a forbidden reply and no form.
         if ( ! DecryptParms( "tcronogramas.aspx") )
         {
            SendForbidden( ) ;
            return  ;
         }
         // Parameters are read in a fixed order: mode, date, day number, GH id, employee, AV8GHId,
         // Horarios id, the four times, extra hours, cost center, AV68Modo and
         // AV57JornadaMultiple. The link that opens the page must follow this order, since a
         // missing or shifted value lands in the wrong field.
         Gx_mode = GetNextPar( );
         A378CroFecha = context.localUtil.ParseDateParm( GetNextPar( ));
         // NumberUtil.Val reads the text with a period as the decimal point.
         A1104CroNroJorn = (short)(NumberUtil.Val( GetNextPar( ), "."));
         A383CroGHId = GetNextPar( );
         A379CroFunId = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AV8GHId = GetNextPar( );
         A385HMId = (short)(NumberUtil.Val( GetNextPar( ), "."));
         A388CroHIng1 = NumberUtil.Val( GetNextPar( ), ".");
         A389CroHSal1 = NumberUtil.Val( GetNextPar( ), ".");
         A390CroHIng2 = NumberUtil.Val( GetNextPar( ), ".");
         A391CroHSal2 = NumberUtil.Val( GetNextPar( ), ".");
         A387CroHsExtra = NumberUtil.Val( GetNextPar( ), ".");
         A1105CroCCId = GetNextPar( );
         AV68Modo = GetNextPar( );
         AV57JornadaMultiple = (short)(NumberUtil.Val( GetNextPar( ), "."));
         // On a POST the key fields keep their URL values, and only the editable ones are replaced
         // by what was posted.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = PostedEvent( );
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               // Each posted field is parsed with the comma and period arguments given to CToN;
               // the names read are the control names rendered below.
               A385HMId = (short)(context.localUtil.CToN( cgiGet( "HMID"), ",", "."));
               A388CroHIng1 = context.localUtil.CToN( cgiGet( "CROHING1"), ",", ".");
               A389CroHSal1 = context.localUtil.CToN( cgiGet( "CROHSAL1"), ",", ".");
               A390CroHIng2 = context.localUtil.CToN( cgiGet( "CROHING2"), ",", ".");
               A391CroHSal2 = context.localUtil.CToN( cgiGet( "CROHSAL2"), ",", ".");
               A387CroHsExtra = context.localUtil.CToN( cgiGet( "CROHSEXTRA"), ",", ".");
               A1105CroCCId = cgiGet( "CROCCID");
               // If the Horarios check or the insert fails, S112 returns without setting
               // nUserReturn, so the form is drawn again with the posted values and the message.
               S112 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
            {
               // Cancel saves nothing; it only marks the page to close.
               context.nUserReturn = 1;
            }
            if ( context.nUserReturn == 1 )
            {
               // Submits the first form of the window that opened this one, if there is one, then
               // closes this window; no form is rendered.
               context.WriteHtmlText( "<script>if (window.opener) window.opener.document.forms[0].submit(); window.close();</script>") ;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            /* Using cursor T002A2 */
            pr_default.execute(0, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
            // Only a non-POST request in UPD mode reaches this load. When no row matches the four
            // keys, the fields keep the values from the URL.
            if ( pr_default.getStatus(0) != 101 )
            {
               A385HMId = T002A2_A385HMId[0];
               A388CroHIng1 = T002A2_A388CroHIng1[0];
               A389CroHSal1 = T002A2_A389CroHSal1[0];
               A390CroHIng2 = T002A2_A390CroHIng2[0];
               A391CroHSal2 = T002A2_A391CroHSal2[0];
               A387CroHsExtra = T002A2_A387CroHsExtra[0];
               A1105CroCCId = T002A2_A1105CroCCId[0];
            }
            // Closed right after the single read, since the values have already been copied into
            // the A fields.
            pr_default.close(0);
         }
         // Reached on a first visit in any mode and after a failed save.
         GxWebStd.gx_form_start( context, "Cronograma");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCROFECHA", "Fecha", 1);
         // The date, day number and employee pass 0 where the editable controls pass 1, and they
         // are not read back on a POST, so the key cannot be changed from this form.
         GxWebStd.gx_single_line_edit( context, "CROFECHA", context.localUtil.Format(A378CroFecha, "99/99/99"), 0, 1, 0xFFFFFF, "");
         // AV57JornadaMultiple goes to both the day label and its field, in the argument where the
         // other controls get 1.
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCRONROJORN", "Jornada", AV57JornadaMultiple);
         // Str with length 1 shows a single digit, matching the one-digit CroNroJorn parameter.
         GxWebStd.gx_single_line_edit( context, "CRONROJORN", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0), 0, AV57JornadaMultiple, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCROFUNID", "Funcionario", 1);
         GxWebStd.gx_single_line_edit( context, "CROFUNID", StringUtil.LTrimStr( (decimal)(A379CroFunId), 9, 0), 0, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKHMID", "Horario", 1);
         GxWebStd.gx_single_line_edit( context, "HMID", context.localUtil.Format( (decimal)(A385HMId), "ZZZ9"), 1, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCROHING1", "Entrada 1", 1);
         // Times and extra hours are shown with two decimals, like the decimal 5,2 parameters they
         // are saved through.
         GxWebStd.gx_single_line_edit( context, "CROHING1", context.localUtil.Format( A388CroHIng1, "ZZ.ZZ"), 1, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCROHSAL1", "Salida 1", 1);
         GxWebStd.gx_single_line_edit( context, "CROHSAL1", context.localUtil.Format( A389CroHSal1, "ZZ.ZZ"), 1, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCROHING2", "Entrada 2", 1);
         GxWebStd.gx_single_line_edit( context, "CROHING2", context.localUtil.Format( A390CroHIng2, "ZZ.ZZ"), 1, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCROHSAL2", "Salida 2", 1);
         GxWebStd.gx_single_line_edit( context, "CROHSAL2", context.localUtil.Format( A391CroHSal2, "ZZ.ZZ"), 1, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCROHSEXTRA", "Horas extras", 1);
         GxWebStd.gx_single_line_edit( context, "CROHSEXTRA", context.localUtil.Format( A387CroHsExtra, "ZZ.ZZ"), 1, 1, 0xFFFFFF, "");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCROCCID", "Centro de costo", 1);
         GxWebStd.gx_single_line_edit( context, "CROCCID", A1105CroCCId, 1, 1, 0xFFFFFF, "");
         // The event names ENTER and CANCEL are the ones the POST branch compares sEvt with.
         GxWebStd.gx_button_ctrl( context, "BTNENTER", "Confirmar", "ENTER", 1, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, "BTNCANCEL", "Cancelar", "CANCEL", 1, 1, "BtnCancel");
         GxWebStd.gx_form_end( context);
      }

      /// <summary>
      /// Saves the edited row in a set order: the Horarios id is checked first, then the row is
      /// written, then committed, and only then is nUserReturn set.
      /// </summary>
      protected void S112( )
      {
         /* 'GRABAR' Routine */
         /* Using cursor T002A3 */
         pr_default.execute(1, new Object[] {A385HMId});
         // existe is 1 when the lookup found a row (status other than 101), otherwise 0.
         AV9existe = (short)((pr_default.getStatus(1) != 101) ? 1 : 0);
         pr_default.close(1);
         if ( AV9existe == 0 )
         {
            // Example: HMId 7 with no Horarios row gives "No existe el horario 7." and nothing is
            // written.
            GX_msglist.addItem("No existe el horario " + StringUtil.LTrimStr( (decimal)(A385HMId), 4, 0) + ".");
            return  ;
         }
         // INS inserts; any other mode, not only UPD, runs the update keyed by the four fields.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Using cursor T002A4 */
            pr_default.execute(2, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId, A385HMId, A388CroHIng1, A389CroHSal1, A390CroHIng2, A391CroHSal2, A387CroHsExtra, A1105CroCCId});
            pr_default.close(2);
            // Status 1 from the insert means the row was not stored; the message is shown, and
            // both the commit and the close are skipped.
            if ( pr_default.getStatus(2) == 1 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""));
               return  ;
            }
         }
         else
         {
            /* Using cursor T002A5 */
            pr_default.execute(3, new Object[] {A385HMId, A388CroHIng1, A389CroHSal1, A390CroHIng2, A391CroHSal2, A387CroHsExtra, A1105CroCCId, A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
            pr_default.close(3);
         }
         // Commits the write through this page's provider before the page is marked to close.
         context.CommitDataStores("tcronogramas",pr_default);
         context.nUserReturn = 1;
      }

      /// <summary>
      /// Must run before webExecute uses pr_default, which is created here.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         A378CroFecha = DateTime.MinValue;
         A383CroGHId = "";
         AV8GHId = "";
         A1105CroCCId = "";
         AV68Modo = "";
         sEvt = "";
         // One-slot arrays that getResults writes into; they must exist before the provider below
         // receives them.
         T002A2_A385HMId = new short[1] ;
         T002A2_A388CroHIng1 = new decimal[1] ;
         T002A2_A389CroHSal1 = new decimal[1] ;
         T002A2_A390CroHIng2 = new decimal[1] ;
         T002A2_A391CroHSal2 = new decimal[1] ;
         T002A2_A387CroHsExtra = new decimal[1] ;
         T002A2_A1105CroCCId = new string[] {""} ;
         T002A3_A385HMId = new short[1] ;
         // One buffer group per cursor, in cursor order; the insert and the update return no rows,
         // so their groups are empty.
         pr_default = new DataStoreProvider(context, new tcronogramas__default(),
            new Object[][] {
                new Object[] {
               T002A2_A385HMId, T002A2_A388CroHIng1, T002A2_A389CroHSal1, T002A2_A390CroHIng2, T002A2_A391CroHSal2, T002A2_A387CroHsExtra, T002A2_A1105CroCCId
               }
               , new Object[] {
               T002A3_A385HMId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Closes the context's connections only when this page is the main program.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private short A1104CroNroJorn ;
      private short A385HMId ;
      private short AV57JornadaMultiple ;
      private short AV9existe ;
      private int A379CroFunId ;
      private decimal A388CroHIng1 ;
      private decimal A389CroHSal1 ;
      private decimal A390CroHIng2 ;
      private decimal A391CroHSal2 ;
      private decimal A387CroHsExtra ;
      private string Gx_mode ;
      private string A383CroGHId ;
      private string AV8GHId ;
      private string A1105CroCCId ;
      private string AV68Modo ;
      private string sEvt ;
      private DateTime A378CroFecha ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot fetch buffers for the load (T002A2) and the existence check (T002A3); the A
      /// fields are copied from them.
      /// </summary>
      private short[] T002A2_A385HMId ;
      private decimal[] T002A2_A388CroHIng1 ;
      private decimal[] T002A2_A389CroHSal1 ;
      private decimal[] T002A2_A390CroHIng2 ;
      private decimal[] T002A2_A391CroHSal2 ;
      private decimal[] T002A2_A387CroHsExtra ;
      private string[] T002A2_A1105CroCCId ;
      private short[] T002A3_A385HMId ;
   }

   /// <summary>
   /// Defines, in order, the load of one Cronogra row, the Horarios existence check, the insert and
   /// the update; the position of each is the cursor number that webExecute and S112 pass.
   /// </summary>
   public class tcronogramas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmT002A2;
          // Keys in the order date, employee, day number, GH id, which is the order webExecute
          // passes them to cursor 0.
          prmT002A2 = new Object[] {
          new ParDef("@CroFecha",GXType.Date,8,0) ,
          new ParDef("@CroFunId",GXType.Int32,9,0) ,
          new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
          new ParDef("@CroGHId",GXType.Char,10,0)
          };
          Object[] prmT002A3;
          prmT002A3 = new Object[] {
          new ParDef("@HMId",GXType.Int16,4,0)
          };
          Object[] prmT002A4;
          prmT002A4 = new Object[] {
          new ParDef("@CroFecha",GXType.Date,8,0) ,
          new ParDef("@CroFunId",GXType.Int32,9,0) ,
          new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
          new ParDef("@CroGHId",GXType.Char,10,0) ,
          new ParDef("@HMId",GXType.Int16,4,0) ,
          new ParDef("@CroHIng1",GXType.Decimal,5,2) ,
          new ParDef("@CroHSal1",GXType.Decimal,5,2) ,
          new ParDef("@CroHIng2",GXType.Decimal,5,2) ,
          new ParDef("@CroHSal2",GXType.Decimal,5,2) ,
          new ParDef("@CroHsExtra",GXType.Decimal,5,2) ,
          new ParDef("@CroCCId",GXType.Char,12,0)
          };
          Object[] prmT002A5;
          // The SET values come first and the four keys last, matching the order of the array S112
          // passes to cursor 3.
          prmT002A5 = new Object[] {
          new ParDef("@HMId",GXType.Int16,4,0) ,
          new ParDef("@CroHIng1",GXType.Decimal,5,2) ,
          new ParDef("@CroHSal1",GXType.Decimal,5,2) ,
          new ParDef("@CroHIng2",GXType.Decimal,5,2) ,
          new ParDef("@CroHSal2",GXType.Decimal,5,2) ,
          new ParDef("@CroHsExtra",GXType.Decimal,5,2) ,
          new ParDef("@CroCCId",GXType.Char,12,0) ,
          new ParDef("@CroFecha",GXType.Date,8,0) ,
          new ParDef("@CroFunId",GXType.Int32,9,0) ,
          new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
          new ParDef("@CroGHId",GXType.Char,10,0)
          };
          // The update's WHERE uses the same four keys as the load, so in UPD mode it writes to
          // the row the page displayed.
          def= new CursorDef[] {
              new CursorDef("T002A2", "SELECT [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002A2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002A3", "SELECT [HMId] FROM [Horarios] WITH (NOLOCK) WHERE [HMId] = @HMId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002A3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002A4", "INSERT INTO [Cronogra]([CroFecha], [CroFunId], [CroNroJorn], [CroGHId], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId]) VALUES(@CroFecha, @CroFunId, @CroNroJorn, @CroGHId, @HMId, @CroHIng1, @CroHSal1, @CroHIng2, @CroHSal2, @CroHsExtra, @CroCCId)", GxErrorMask.GX_NOMASK,prmT002A4)
             ,new CursorDef("T002A5", "UPDATE [Cronogra] SET [HMId]=@HMId, [CroHIng1]=@CroHIng1, [CroHSal1]=@CroHSal1, [CroHIng2]=@CroHIng2, [CroHSal2]=@CroHSal2, [CroHsExtra]=@CroHsExtra, [CroCCId]=@CroCCId  WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId", GxErrorMask.GX_NOMASK,prmT002A5)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor 0 fills the seven buffers in SELECT order, reading CroCCId as 12 characters.
       // Cursor 1 only reads HMId, because S112 needs just its status. The insert and the update
       // have no case.
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2) ;
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3) ;
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
                ((string[]) buf[6])[0] = rslt.getString(7, 12) ;
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                return;
       }
    }

 }

}
