/*
 * Releases and resets the state of a GeneXus web data area. cleanup flushes pending output first.
 * It then closes the context's database connections, but only when this object is the main one;
 * the cursor-closing step it calls has an empty body. initialize gives every field a known
 * starting value: strings become empty, dates become DateTime.MinValue, and structured objects and
 * collections are created fresh. It also sets up single-row result buffers for three cursors and
 * passes them to a data-store provider in a fixed grouping. Finally it clears the context error
 * code and marks a group of edit controls read-only.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Services;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class marmodificar : GXDataArea
   {
      public override void cleanup( )
      {
         // The buffer is flushed before any connection is closed, so pending output is written
         // while the context is still fully open.
         base.flushBuffer();
         CloseOpenCursors();
         // Only the main object closes the context's connections; when IsMain is false they are
         // left open.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// The body is empty, so calling this from cleanup has no effect.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// After this runs, the reference-typed fields assigned here are non-null. Later code can
      /// therefore compare strings with "" and dates with DateTime.MinValue without null checks.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV5FunApeNom = "";
         wcpOAV40FecDesde = DateTime.MinValue;
         wcpOAV41FecHasta = DateTime.MinValue;
         wcpOAV11MarFecha = DateTime.MinValue;
         wcpOAV8GHId = "";
         wcpOAV7GHDesc = "";
         wcpOAV68Modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // DateTime.MinValue is the starting value for every date field in this method, including
         // the fetch buffer H000V4_A780MarFecha.
         AV61MarFechaAuxAnt = DateTime.MinValue;
         AV33CroCCIdC = "";
         // Structured-data objects and collections are built with the current context and start
         // with no content loaded.
         AV24sdtCalculoHoras = new SdtsdtCalculoHoras(context);
         AV83ModMarcas = "";
         forbiddenHiddens = new GXProperties();
         AV32CroCCId = "";
         A780MarFecha = DateTime.MinValue;
         A1431MarObs2 = "";
         AV58mal = "";
         AV26SDTMensajes = new SdtSDTMensajes(context);
         AV28AudDescripcion = "";
         AV79FunApeNomAux1 = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         AV60MarFechaAux = DateTime.MinValue;
         AV59MarDiaSemanaCorta = "";
         lblTextblock2_Jsonclick = "";
         lblTbjornada_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         AV42FunApeNomAux = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTbmare2_Jsonclick = "";
         lblTbmars2_Jsonclick = "";
         AV95MarObs2 = "";
         lblTextblock8_Jsonclick = "";
         AV45HMDesc = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTbent2_Jsonclick = "";
         lblTbsal2_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTbccosto_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImgmodcrono_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         AV30Conceptos = "";
         lblTextblock15_Jsonclick = "";
         AV38ErroresAvisos = "";
         bttBtnhelp_Jsonclick = "";
         bttBtnenter_Jsonclick = "";
         bttBtncancel_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         hsh = "";
         AV82SdtGlobal = new SdtsdtGlobal(context);
         AV86httpRequest = new GxHttpRequest( context);
         scmdbuf = "";
         // Each H000Vn buffer has length 1, sized for one row's value of one column. Each bool
         // array with an n-prefixed name sits beside the value buffer of the same column and
         // starts as false.
         H000V2_A81FunId = new int[1] ;
         H000V2_A1108FunSModMar = new short[1] ;
         H000V2_n1108FunSModMar = new bool[] {false} ;
         // The collection starts empty. Its constructor receives the item name
         // "SDTMarDiaFuncsItem" and the string "GenteAGv2" along with the context.
         AV72SDTMarDiaFuncs = new GXBaseCollection<SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem>( context, "SDTMarDiaFuncsItem", "GenteAGv2");
         // Keeps a reference to the session that the context returns, rather than building a new
         // object.
         AV27WebSession = context.GetSession();
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         AV73SDTMarDiaFuncsItem = new SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem(context);
         AV39existe = "";
         AV100Window = new GXWindow();
         AV25SDTCronograma = new SdtSDTCronograma(context);
         // This array has a fixed size of 9999 elements, so valid indexes run from 0 to 9998. Any
         // index outside that range throws IndexOutOfRangeException.
         AV75VecConHorMarcas = new short [9999] ;
         H000V3_A385HMId = new short[1] ;
         H000V3_A629HMFormula = new short[1] ;
         H000V3_A642HMConHNor = new short[1] ;
         H000V3_n642HMConHNor = new bool[] {false} ;
         H000V3_A644HMConHExtr = new short[1] ;
         H000V3_n644HMConHExtr = new bool[] {false} ;
         H000V3_A646HMConHNoc = new short[1] ;
         H000V3_n646HMConHNoc = new bool[] {false} ;
         H000V3_A648HMConHENoc = new short[1] ;
         H000V3_n648HMConHENoc = new bool[] {false} ;
         H000V3_A650HMConJorna = new short[1] ;
         H000V3_n650HMConJorna = new bool[] {false} ;
         H000V3_A652HMConDiaFa = new short[1] ;
         H000V3_n652HMConDiaFa = new bool[] {false} ;
         H000V3_A654HMConHsFal = new short[1] ;
         H000V3_n654HMConHsFal = new bool[] {false} ;
         H000V3_A656HMConCLT = new short[1] ;
         H000V3_n656HMConCLT = new bool[] {false} ;
         H000V3_A658HMConMLT = new short[1] ;
         H000V3_n658HMConMLT = new bool[] {false} ;
         H000V3_A1319HMConDPT = new short[1] ;
         H000V3_n1319HMConDPT = new bool[] {false} ;
         H000V3_A1320HMConHDE = new short[1] ;
         H000V3_n1320HMConHDE = new bool[] {false} ;
         AV31ConDesc = "";
         Gx_msg = "";
         AV36Encontro = "";
         H000V4_A1107MarNroJorn = new short[1] ;
         H000V4_A81FunId = new int[1] ;
         H000V4_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
         H000V4_A781MarHIng1 = new decimal[1] ;
         H000V4_A782MarHSal1 = new decimal[1] ;
         H000V4_A783MarHIng2 = new decimal[1] ;
         H000V4_A784MarHSal2 = new decimal[1] ;
         H000V4_A1431MarObs2 = new string[] {""} ;
         H000V4_A1427MarHIng1Im = new decimal[1] ;
         H000V4_A1429MarHIng2Im = new decimal[1] ;
         H000V4_A1428MarHSal1Im = new decimal[1] ;
         H000V4_A1430MarHSal2Im = new decimal[1] ;
         AV29AudDescripcion2 = "";
         sStyleString = "";
         bttBtnjornada1_Jsonclick = "";
         bttBtnjornada2_Jsonclick = "";
         bttBtnjornada3_Jsonclick = "";
         bttBtnfuncanterior_Jsonclick = "";
         bttBtnfuncsiguiente_Jsonclick = "";
         bttBtndiaanterior_Jsonclick = "";
         bttBtndiasiguiente_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Buffers are passed as positional groups. Group 0 holds the three H000V2 arrays. Group 1
         // holds the 24 H000V3 arrays: two plain value arrays, then eleven value-and-null-flag
         // pairs. Group 2 holds the 12 H000V4 arrays. Moving a group or an array inside a group
         // changes which buffer is listed at each position for the marmodificar__default instance
         // given alongside.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.marmodificar__default(),
            new Object[][]{
                new Object[] {
               H000V2_A81FunId, H000V2_A1108FunSModMar, H000V2_n1108FunSModMar
               }
               , new Object[] {
               H000V3_A385HMId, H000V3_A629HMFormula, H000V3_A642HMConHNor, H000V3_n642HMConHNor, H000V3_A644HMConHExtr, H000V3_n644HMConHExtr, H000V3_A646HMConHNoc, H000V3_n646HMConHNoc, H000V3_A648HMConHENoc, H000V3_n648HMConHENoc,
               H000V3_A650HMConJorna, H000V3_n650HMConJorna, H000V3_A652HMConDiaFa, H000V3_n652HMConDiaFa, H000V3_A654HMConHsFal, H000V3_n654HMConHsFal, H000V3_A656HMConCLT, H000V3_n656HMConCLT, H000V3_A658HMConMLT, H000V3_n658HMConMLT,
               H000V3_A1319HMConDPT, H000V3_n1319HMConDPT, H000V3_A1320HMConHDE, H000V3_n1320HMConHDE
               }
               , new Object[] {
               H000V4_A1107MarNroJorn, H000V4_A81FunId, H000V4_A780MarFecha, H000V4_A781MarHIng1, H000V4_A782MarHSal1, H000V4_A783MarHIng2, H000V4_A784MarHSal2, H000V4_A1431MarObs2, H000V4_A1427MarHIng1Im, H000V4_A1429MarHIng2Im,
               H000V4_A1428MarHSal1Im, H000V4_A1430MarHSal2Im
               }
            }
         );
         // Resets the error code on the context to 0 before this page does its own work, so a
         // value left over from earlier is not read as this page's result.
         context.Gx_err = 0;
         // An _Enabled value of 0 disables the control. Every control flag set here is disabled,
         // so these fields start as display-only until other code sets the flag again.
         edtavMarfechaaux_Enabled = 0;
         edtavMardiasemanacorta_Enabled = 0;
         edtavGhid_Enabled = 0;
         edtavGhdesc_Enabled = 0;
         edtavMarnrojornadaaux_Enabled = 0;
         edtavFunidaux_Enabled = 0;
         edtavFunapenomaux_Enabled = 0;
         edtavHmid_Enabled = 0;
         edtavHmdesc_Enabled = 0;
         edtavHmhing1_Enabled = 0;
         edtavHmhsal1_Enabled = 0;
         edtavHmhing2_Enabled = 0;
         edtavHmhsal2_Enabled = 0;
         edtavCrohsextras_Enabled = 0;
         edtavCroccid_Enabled = 0;
      }
   }
}
