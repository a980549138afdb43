/*
 * Builds an ordered list of ids taken from the eleven id columns of every cursor 2 row, then
 * either returns that list to the caller or sends each cursor 0 id's position in it to cursor 1.
 * S111 runs first in every mode: it clears a 9999×2 array of (id, ordinal) pairs, appends each new
 * id with the ordinal cursor 3 gives for it, then bubble-sorts the pairs. S123 and S133 are
 * lookups shared with executePrivate through instance fields, notably AV10ConId, AV14x and
 * AV11Existe. cleanup commits and ends every run.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pmovmar1 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context and loads the data stores, so IsMain is true
      /// and cleanup also closes the connections.
      /// </summary>
      public pmovmar1( )
      {
         context = new GxContext( );
	     DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Nested entry: runs on the caller's context, so cleanup commits but leaves the connections
      /// open.
      /// </summary>
      public pmovmar1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Funcion 1 fills aP1_VecConHorMarcas with the sorted ids, Funcion 2 passes ordinals to
      /// cursor 1, and any other value only runs S111. aP2_x returns AV14x as the run left it, for
      /// example AV12i+1 after Funcion 1.
      /// </summary>
      public void execute( short aP0_Funcion ,
                           ref short[] aP1_VecConHorMarcas ,
                           ref int aP2_x )
      {
         this.AV8Funcion = aP0_Funcion;
         this.AV9VecConHorMarcas = aP1_VecConHorMarcas;
         this.AV14x = aP2_x;
         initialize();
         executePrivate();
         aP1_VecConHorMarcas=this.AV9VecConHorMarcas;
         aP2_x=this.AV14x;
      }

      /// <summary>
      /// Passes the aP2_x field as the by-ref slot and returns AV14x, which execute has just copied
      /// out.
      /// </summary>
      public int executeUdp( short aP0_Funcion ,
                             ref short[] aP1_VecConHorMarcas )
      {
         execute(aP0_Funcion, ref aP1_VecConHorMarcas, ref aP2_x);
         return AV14x ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a fresh instance and returns at once. The
      /// copies back at the end read this instance's fields, not the worker's, so aP2_x does not
      /// carry the worker's result. The array given to the worker is the caller's own object, so
      /// Funcion 1 writes into it from the background.
      /// </summary>
      public void executeSubmit( short aP0_Funcion ,
                                 ref short[] aP1_VecConHorMarcas ,
                                 ref int aP2_x )
      {
         pmovmar1 objpmovmar1;
         objpmovmar1 = new pmovmar1();
         objpmovmar1.AV8Funcion = aP0_Funcion;
         objpmovmar1.AV9VecConHorMarcas = aP1_VecConHorMarcas;
         objpmovmar1.AV14x = aP2_x;
         objpmovmar1.context.SetSubmitInitialConfig(context);
         objpmovmar1.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmovmar1);
         aP1_VecConHorMarcas=this.AV9VecConHorMarcas;
         aP2_x=this.AV14x;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log under the PlanCapacitacion
      /// source, then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmovmar1)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // S111 must run before either branch, because both read the AV16VecAuxiliar and AV12i
         // that it rebuilds.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Copies the sorted ids into the first AV12i elements of the caller's array, which must
         // hold at least that many; the ordinals are not copied.
         if ( AV8Funcion == 1 )
         {
            AV14x = 1;
            while ( (AV14x <= AV12i) )
            {
               AV10ConId = AV16VecAuxiliar[AV14x-1][0];
               AV9VecConHorMarcas[AV14x-1] = AV10ConId;
               AV14x = (int)(AV14x+1);
            }
         }
         else
         {
            // Funcion 2 walks every cursor 0 row and hands each ConId's new ordinal to cursor 1.
            if ( AV8Funcion == 2 )
            {
               /* Using cursor P00362 */
               pr_default.execute(0);
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A28ConId = P00362_A28ConId[0];
                  A290ConOrdinal = P00362_A290ConOrdinal[0];
                  n290ConOrdinal = P00362_n290ConOrdinal[0];
                  AV10ConId = A28ConId;
                  S123 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  // S123 leaves AV14x on the 1-based slot where it found the id, and that slot
                  // becomes the ordinal: an id sorted into slot 3 is written with ordinal 3. Ids
                  // absent from the list get 9999.
                  if ( StringUtil.StrCmp(AV11Existe, "S") == 0 )
                  {
                     A290ConOrdinal = (short)(AV14x);
                     n290ConOrdinal = false;
                  }
                  else
                  {
                     A290ConOrdinal = 9999;
                     n290ConOrdinal = false;
                  }
                  // Cursor 1 receives the null flag, the ordinal and the id, in that order;
                  // afterwards the Concept entry of the smart cache is marked updated.
                  pr_default.execute(1, new Object[] {n290ConOrdinal, A290ConOrdinal, A28ConId});
                  pr_default.close(1);
                  dsDefault.SmartCacheProvider.SetUpdated("Concept") ;
                  pr_default.readNext(0);
               }
               pr_default.close(0);
            }
         }
         cleanup();
      }

      /// <summary>
      /// S111: builds the sorted (id, ordinal) list that AV16VecAuxiliar and AV12i share with the
      /// rest of the class.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         GX_I = 1;
         // Clears all 9999 rows so that slots past AV12i hold 0, since S123 scans those slots too.
         while ( ( GX_I <= 9999 ) )
         {
            GX_J = 1;
            while ( ( GX_J <= 2 ) )
            {
               AV16VecAuxiliar[GX_I-1][GX_J-1] = 0;
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV12i = 0;
         /* Using cursor P00364 */
         pr_default.execute(2);
         // For each cursor 2 row, the eleven id columns are checked in a fixed order; the null
         // flags are read but play no part.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A656HMConCLT = P00364_A656HMConCLT[0];
            n656HMConCLT = P00364_n656HMConCLT[0];
            A652HMConDiaFa = P00364_A652HMConDiaFa[0];
            n652HMConDiaFa = P00364_n652HMConDiaFa[0];
            A648HMConHENoc = P00364_A648HMConHENoc[0];
            n648HMConHENoc = P00364_n648HMConHENoc[0];
            A644HMConHExtr = P00364_A644HMConHExtr[0];
            n644HMConHExtr = P00364_n644HMConHExtr[0];
            A646HMConHNoc = P00364_A646HMConHNoc[0];
            n646HMConHNoc = P00364_n646HMConHNoc[0];
            A642HMConHNor = P00364_A642HMConHNor[0];
            n642HMConHNor = P00364_n642HMConHNor[0];
            A654HMConHsFal = P00364_A654HMConHsFal[0];
            n654HMConHsFal = P00364_n654HMConHsFal[0];
            A650HMConJorna = P00364_A650HMConJorna[0];
            n650HMConJorna = P00364_n650HMConJorna[0];
            A658HMConMLT = P00364_A658HMConMLT[0];
            n658HMConMLT = P00364_n658HMConMLT[0];
            A1319HMConDPT = P00364_A1319HMConDPT[0];
            n1319HMConDPT = P00364_n1319HMConDPT[0];
            A1320HMConHDE = P00364_A1320HMConHDE[0];
            n1320HMConHDE = P00364_n1320HMConHDE[0];
            A385HMId = P00364_A385HMId[0];
            AV10ConId = A656HMConCLT;
            S123 ();
            // A set returnInSub closes cursor 2 and leaves S111 with the flag still set, so
            // executePrivate stops as well.
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            // Only ids not yet listed are appended, each with the ordinal S133 finds, so every id
            // appears once; the array holds at most 9999 pairs.
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A652HMConDiaFa;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A648HMConHENoc;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A644HMConHExtr;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A646HMConHNoc;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A642HMConHNor;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A654HMConHsFal;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A650HMConJorna;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A658HMConMLT;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A1319HMConDPT;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            AV10ConId = A1320HMConHDE;
            S123 ();
            if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
            if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
            {
               S133 ();
               if (returnInSub) {pr_default.close(2);returnInSub = true; if (true) return;}
               AV12i = (short)(AV12i+1);
               AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
               AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         AV13Ordenado = 0;
         // Bubble sort: passes repeat until one finishes with no swap, leaving AV13Ordenado at 1.
         while ( (AV13Ordenado == 0) )
         {
            AV13Ordenado = 1;
            AV14x = 1;
            while ( (AV14x <= AV12i-1) )
            {
               // Each key is the ordinal text followed by the id text; both come from Str at 10
               // digits and then pass through plarfijn with 4, and the two keys are compared as
               // strings.
               AV20strVecAuxiliar1 = StringUtil.Str( (decimal)(AV16VecAuxiliar[AV14x-1][1]), 10, 0);
               AV21strVecAuxiliar2 = StringUtil.Str( (decimal)(AV16VecAuxiliar[AV14x-1][0]), 10, 0);
               GXt_char1 = AV18Clave1;
               GXt_int2 = 4;
               new plarfijn(context ).execute( ref  AV20strVecAuxiliar1, ref  GXt_int2, ref  GXt_char1) ;
               GXt_char3 = AV18Clave1;
               GXt_int4 = 4;
               new plarfijn(context ).execute( ref  AV21strVecAuxiliar2, ref  GXt_int4, ref  GXt_char3) ;
               AV18Clave1 = GXt_char1+GXt_char3;
               AV20strVecAuxiliar1 = StringUtil.Str( (decimal)(AV16VecAuxiliar[AV14x+1-1][1]), 10, 0);
               AV21strVecAuxiliar2 = StringUtil.Str( (decimal)(AV16VecAuxiliar[AV14x+1-1][0]), 10, 0);
               GXt_char3 = AV19Clave2;
               GXt_int4 = 4;
               new plarfijn(context ).execute( ref  AV20strVecAuxiliar1, ref  GXt_int4, ref  GXt_char3) ;
               GXt_char1 = AV19Clave2;
               GXt_int2 = 4;
               new plarfijn(context ).execute( ref  AV21strVecAuxiliar2, ref  GXt_int2, ref  GXt_char1) ;
               AV19Clave2 = GXt_char3+GXt_char1;
               if ( StringUtil.StrCmp(AV18Clave1, AV19Clave2) > 0 )
               {
                  // AV10ConId and AV17ConOrdinal serve as swap temporaries here, so their earlier
                  // values are lost.
                  AV10ConId = AV16VecAuxiliar[AV14x+1-1][0];
                  AV17ConOrdinal = AV16VecAuxiliar[AV14x+1-1][1];
                  AV16VecAuxiliar[AV14x+1-1][0] = AV16VecAuxiliar[AV14x-1][0];
                  AV16VecAuxiliar[AV14x+1-1][1] = AV16VecAuxiliar[AV14x-1][1];
                  AV16VecAuxiliar[AV14x-1][0] = AV10ConId;
                  AV16VecAuxiliar[AV14x-1][1] = AV17ConOrdinal;
                  AV13Ordenado = 0;
               }
               AV14x = (int)(AV14x+1);
            }
         }
      }

      /// <summary>
      /// S123: sets AV11Existe to S if AV10ConId is in any of the 9999 slots, else N. It scans
      /// every slot rather than just the first AV12i, so an id of 0 matches an unused slot and
      /// counts as present. AV14x is left on the matching slot, or at 10000 if there is none.
      /// </summary>
      protected void S123( )
      {
         returnInSub = false;
         AV11Existe = "N";
         AV14x = 1;
         while ( ( AV14x <= 9999 ) )
         {
            AV22AuxConId = AV16VecAuxiliar[AV14x-1][0];
            if ( AV22AuxConId == AV10ConId )
            {
               AV11Existe = "S";
               if (true) return;
            }
            AV14x = (int)(AV14x+1);
         }
      }

      /// <summary>
      /// S133: looks up AV10ConId through cursor 3 and keeps the ordinal of the first row only;
      /// 9999 remains when no row comes back.
      /// </summary>
      protected void S133( )
      {
         returnInSub = false;
         AV17ConOrdinal = 9999;
         /* Using cursor P00365 */
         pr_default.execute(3, new Object[] {AV10ConId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A28ConId = P00365_A28ConId[0];
            A290ConOrdinal = P00365_A290ConOrdinal[0];
            n290ConOrdinal = P00365_n290ConOrdinal[0];
            AV17ConOrdinal = A290ConOrdinal;
            break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Commits pending work on the data stores first; connections are closed only for the
      /// stand-alone instance.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores( "pmovmar1",pr_default);
         CloseOpenCursors();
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
         // 9999 rows of two shorts: index 0 holds an id and index 1 its ordinal.
         AV16VecAuxiliar = new short[9999][] ;
         GX_I = 0 ;
         while ( GX_I < 9999 )
         {
            AV16VecAuxiliar[GX_I] = new short[2];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1 ;
         scmdbuf = "";
         P00362_A28ConId = new short[1] ;
         P00362_A290ConOrdinal = new short[1] ;
         P00362_n290ConOrdinal = new bool[] {false} ;
         AV11Existe = "";
         P00364_A656HMConCLT = new short[1] ;
         P00364_n656HMConCLT = new bool[] {false} ;
         P00364_A652HMConDiaFa = new short[1] ;
         P00364_n652HMConDiaFa = new bool[] {false} ;
         P00364_A648HMConHENoc = new short[1] ;
         P00364_n648HMConHENoc = new bool[] {false} ;
         P00364_A644HMConHExtr = new short[1] ;
         P00364_n644HMConHExtr = new bool[] {false} ;
         P00364_A646HMConHNoc = new short[1] ;
         P00364_n646HMConHNoc = new bool[] {false} ;
         P00364_A642HMConHNor = new short[1] ;
         P00364_n642HMConHNor = new bool[] {false} ;
         P00364_A654HMConHsFal = new short[1] ;
         P00364_n654HMConHsFal = new bool[] {false} ;
         P00364_A650HMConJorna = new short[1] ;
         P00364_n650HMConJorna = new bool[] {false} ;
         P00364_A658HMConMLT = new short[1] ;
         P00364_n658HMConMLT = new bool[] {false} ;
         P00364_A1319HMConDPT = new short[1] ;
         P00364_n1319HMConDPT = new bool[] {false} ;
         P00364_A1320HMConHDE = new short[1] ;
         P00364_n1320HMConHDE = new bool[] {false} ;
         P00364_A385HMId = new short[1] ;
         AV20strVecAuxiliar1 = "";
         AV21strVecAuxiliar2 = "";
         AV18Clave1 = "";
         AV19Clave2 = "";
         GXt_char3 = "";
         GXt_char1 = "";
         P00365_A28ConId = new short[1] ;
         P00365_A290ConOrdinal = new short[1] ;
         P00365_n290ConOrdinal = new bool[] {false} ;
         // Each inner array lists the buffers one cursor fills, in cursor order 0 to 3; cursor 1
         // returns no columns, so its list is empty. Each fetched row lands in element 0 of these
         // arrays, where executePrivate and the subroutines read it.
         pr_default = new DataStoreProvider(context, new pmovmar1__default(),
            new Object[][] {
                new Object[] {
               P00362_A28ConId, P00362_A290ConOrdinal, P00362_n290ConOrdinal
               }
               , new Object[] {
               }
               , new Object[] {
               P00364_A656HMConCLT, P00364_n656HMConCLT, P00364_A652HMConDiaFa, P00364_n652HMConDiaFa, P00364_A648HMConHENoc, P00364_n648HMConHENoc, P00364_A644HMConHExtr, P00364_n644HMConHExtr, P00364_A646HMConHNoc, P00364_n646HMConHNoc,
               P00364_A642HMConHNor, P00364_n642HMConHNor, P00364_A654HMConHsFal, P00364_n654HMConHsFal, P00364_A650HMConJorna, P00364_n650HMConJorna, P00364_A658HMConMLT, P00364_n658HMConMLT, P00364_A1319HMConDPT, P00364_n1319HMConDPT,
               P00364_A1320HMConHDE, P00364_n1320HMConHDE, P00364_A385HMId
               }
               , new Object[] {
               P00365_A28ConId, P00365_A290ConOrdinal, P00365_n290ConOrdinal
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8Funcion ;
      private short[] AV9VecConHorMarcas ;
      /// <summary>
      /// Count of filled pairs in AV16VecAuxiliar.
      /// </summary>
      private short AV12i ;
      private short AV10ConId ;
      private short[][] AV16VecAuxiliar ;
      private short A28ConId ;
      private short A290ConOrdinal ;
      private short A656HMConCLT ;
      private short A652HMConDiaFa ;
      private short A648HMConHENoc ;
      private short A644HMConHExtr ;
      private short A646HMConHNoc ;
      private short A642HMConHNor ;
      private short A654HMConHsFal ;
      private short A650HMConJorna ;
      private short A658HMConMLT ;
      private short A1319HMConDPT ;
      private short A1320HMConHDE ;
      private short A385HMId ;
      private short AV17ConOrdinal ;
      private short AV13Ordenado ;
      private short GXt_int4 ;
      private short GXt_int2 ;
      private short AV22AuxConId ;
      /// <summary>
      /// Shared position counter: the loop index in executePrivate and S111, and the matching slot
      /// that S123 leaves behind.
      /// </summary>
      private int AV14x ;
      private int GX_I ;
      private int GX_J ;
      private String scmdbuf ;
      private String AV11Existe ;
      private String AV20strVecAuxiliar1 ;
      private String AV21strVecAuxiliar2 ;
      private String AV18Clave1 ;
      private String AV19Clave2 ;
      private String GXt_char3 ;
      private String GXt_char1 ;
      /// <summary>
      /// Early-exit flag checked after every subroutine call; each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n290ConOrdinal ;
      private bool n656HMConCLT ;
      private bool n652HMConDiaFa ;
      private bool n648HMConHENoc ;
      private bool n644HMConHExtr ;
      private bool n646HMConHNoc ;
      private bool n642HMConHNor ;
      private bool n654HMConHsFal ;
      private bool n650HMConJorna ;
      private bool n658HMConMLT ;
      private bool n1319HMConDPT ;
      private bool n1320HMConHDE ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short[] aP1_VecConHorMarcas ;
      private int aP2_x ;
      private IDataStoreProvider pr_default ;
      private short[] P00362_A28ConId ;
      private short[] P00362_A290ConOrdinal ;
      private bool[] P00362_n290ConOrdinal ;
      private short[] P00364_A656HMConCLT ;
      private bool[] P00364_n656HMConCLT ;
      private short[] P00364_A652HMConDiaFa ;
      private bool[] P00364_n652HMConDiaFa ;
      private short[] P00364_A648HMConHENoc ;
      private bool[] P00364_n648HMConHENoc ;
      private short[] P00364_A644HMConHExtr ;
      private bool[] P00364_n644HMConHExtr ;
      private short[] P00364_A646HMConHNoc ;
      private bool[] P00364_n646HMConHNoc ;
      private short[] P00364_A642HMConHNor ;
      private bool[] P00364_n642HMConHNor ;
      private short[] P00364_A654HMConHsFal ;
      private bool[] P00364_n654HMConHsFal ;
      private short[] P00364_A650HMConJorna ;
      private bool[] P00364_n650HMConJorna ;
      private short[] P00364_A658HMConMLT ;
      private bool[] P00364_n658HMConMLT ;
      private short[] P00364_A1319HMConDPT ;
      private bool[] P00364_n1319HMConDPT ;
      private short[] P00364_A1320HMConHDE ;
      private bool[] P00364_n1320HMConHDE ;
      private short[] P00364_A385HMId ;
      private short[] P00365_A28ConId ;
      private short[] P00365_A290ConOrdinal ;
      private bool[] P00365_n290ConOrdinal ;
   }

}
