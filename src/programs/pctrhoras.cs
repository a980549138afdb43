/*
 * Validates the entry and exit times of one day's two work shifts and collects error messages
 * about them. A caller passes a date, four time values, a message collection and a return code.
 * executePrivate clears the collection and has pctrhor1 check each time value in turn. It then
 * checks that each entry has its exit and, when the second shift is filled, checks their order.
 * Every failed check adds a message ending with the date and sets the return code to 1, so 0 means
 * every check passed.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pctrhoras : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds and loads its own context, and IsMain =
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pctrhoras( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain = false
      /// leaves the connections open for that caller.
      /// </summary>
      public pctrhoras( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments into fields, runs the checks synchronously and copies the fields
      /// back, so the caller receives the refilled message collection in aP5 and the return code in
      /// aP6. initialize must run before executePrivate so the flag and message text start empty.
      /// </summary>
      public void execute( ref DateTime aP0_Fecha ,
                           ref decimal aP1_HoraE1 ,
                           ref decimal aP2_HoraS1 ,
                           ref decimal aP3_HoraE2 ,
                           ref decimal aP4_HoraS2 ,
                           ref SdtSDTMensajes aP5_SDTMEnsajes ,
                           ref short aP6_Ret )
      {
         this.AV9Fecha = aP0_Fecha;
         this.AV8HoraE1 = aP1_HoraE1;
         this.AV10HoraS1 = aP2_HoraS1;
         this.AV11HoraE2 = aP3_HoraE2;
         this.AV12HoraS2 = aP4_HoraS2;
         this.AV15SDTMEnsajes = aP5_SDTMEnsajes;
         this.AV16Ret = aP6_Ret;
         initialize();
         executePrivate();
         aP0_Fecha=this.AV9Fecha;
         aP1_HoraE1=this.AV8HoraE1;
         aP2_HoraS1=this.AV10HoraS1;
         aP3_HoraE2=this.AV11HoraE2;
         aP4_HoraS2=this.AV12HoraS2;
         aP5_SDTMEnsajes=this.AV15SDTMEnsajes;
         aP6_Ret=this.AV16Ret;
      }

      /// <summary>
      /// Same run as execute, with the return code given as the result; the aP6_Ret field only
      /// fills the ref slot, and the returned code is AV16Ret after the run.
      /// </summary>
      public short executeUdp( ref DateTime aP0_Fecha ,
                               ref decimal aP1_HoraE1 ,
                               ref decimal aP2_HoraS1 ,
                               ref decimal aP3_HoraE2 ,
                               ref decimal aP4_HoraS2 ,
                               ref SdtSDTMensajes aP5_SDTMEnsajes )
      {
         execute(ref aP0_Fecha, ref aP1_HoraE1, ref aP2_HoraS1, ref aP3_HoraE2, ref aP4_HoraS2, ref aP5_SDTMEnsajes, ref aP6_Ret);
         return AV16Ret ;
      }

      /// <summary>
      /// Runs the checks on a thread-pool thread against a new instance whose context is configured
      /// from this one. The call returns without waiting for that work, and the values copied back
      /// into the ref parameters come from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_Fecha ,
                                 ref decimal aP1_HoraE1 ,
                                 ref decimal aP2_HoraS1 ,
                                 ref decimal aP3_HoraE2 ,
                                 ref decimal aP4_HoraS2 ,
                                 ref SdtSDTMensajes aP5_SDTMEnsajes ,
                                 ref short aP6_Ret )
      {
         pctrhoras objpctrhoras;
         objpctrhoras = new pctrhoras();
         objpctrhoras.AV9Fecha = aP0_Fecha;
         objpctrhoras.AV8HoraE1 = aP1_HoraE1;
         objpctrhoras.AV10HoraS1 = aP2_HoraS1;
         objpctrhoras.AV11HoraE2 = aP3_HoraE2;
         objpctrhoras.AV12HoraS2 = aP4_HoraS2;
         objpctrhoras.AV15SDTMEnsajes = aP5_SDTMEnsajes;
         objpctrhoras.AV16Ret = aP6_Ret;
         objpctrhoras.context.SetSubmitInitialConfig(context);
         objpctrhoras.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpctrhoras);
         aP0_Fecha=this.AV9Fecha;
         aP1_HoraE1=this.AV8HoraE1;
         aP2_HoraS1=this.AV10HoraS1;
         aP3_HoraE2=this.AV11HoraE2;
         aP4_HoraS2=this.AV12HoraS2;
         aP5_SDTMEnsajes=this.AV15SDTMEnsajes;
         aP6_Ret=this.AV16Ret;
      }

      /// <summary>
      /// Entry point for the queued work: any exception is written to the event log under the name
      /// PlanCapacitacion and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pctrhoras)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Clearing first means the collection ends up holding only this run's messages; anything
         // the caller had in it is dropped.
         AV15SDTMEnsajes.gxTpr_Mensaje.Clear();
         AV16Ret = 0;
         // pctrhor1 sets AV17Mal to "S" when it rejects a time. AV17Mal is reused for all four
         // calls, so each test reads the result of the call just before it. The time is passed by
         // ref, so later checks use whatever value pctrhor1 leaves in it.
         new pctrhor1(context ).execute( ref  AV8HoraE1, ref  AV17Mal) ;
         if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
         {
            Gx_msg = "Hora de entrada 1 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         new pctrhor1(context ).execute( ref  AV10HoraS1, ref  AV17Mal) ;
         if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
         {
            Gx_msg = "Hora de salida 1 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         new pctrhor1(context ).execute( ref  AV11HoraE2, ref  AV17Mal) ;
         if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
         {
            Gx_msg = "Hora de entrada 2 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         new pctrhor1(context ).execute( ref  AV12HoraS2, ref  AV17Mal) ;
         if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
         {
            Gx_msg = "Hora de salida 2 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         // A zero time counts as not entered, and a shift's entry and exit must be both zero or
         // both nonzero. For example, entry 0 with exit 12 reports a missing entry, and entry 8
         // with exit 0 reports a missing exit.
         if ( ( AV8HoraE1 == Convert.ToDecimal(0) ) && ( AV10HoraS1 != Convert.ToDecimal(0) ) )
         {
            Gx_msg = "Falta hora de entrada 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         if ( ( AV8HoraE1 != Convert.ToDecimal(0) ) && ( AV10HoraS1 == Convert.ToDecimal(0) ) )
         {
            Gx_msg = "Falta hora de salida 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         if ( ( AV11HoraE2 == Convert.ToDecimal(0) ) && ( AV12HoraS2 != Convert.ToDecimal(0) ) )
         {
            Gx_msg = "Falta hora de entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         if ( ( AV11HoraE2 != Convert.ToDecimal(0) ) && ( AV12HoraS2 == Convert.ToDecimal(0) ) )
         {
            Gx_msg = "Falta hora de salida 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         // && binds tighter than ||, so the order checks are skipped when an earlier check already
         // failed or when the second shift is empty, with both its times zero.
         if ( ! ( (AV16Ret==1) || ( Convert.ToDecimal(0) == AV11HoraE2 ) && ( Convert.ToDecimal(0) == AV12HoraS2 ) ) )
         {
            // Worked case: E1 9, S1 8, E2 7, S2 6 adds the salida 2 message here. Then, since S1 <
            // E1, it adds both the entrada 2 and salida 2 messages below, so the same text can
            // appear twice. With E1 8, S1 12, E2 14, S2 18, no condition holds and nothing is
            // added.
            if ( ( AV11HoraE2 < AV10HoraS1 ) && ( AV12HoraS2 < AV11HoraE2 ) )
            {
               Gx_msg = "La salida 2 debe ser posterior a la entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
               AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
               AV16Ret = 1;
            }
            if ( AV10HoraS1 < AV8HoraE1 )
            {
               if ( ( AV11HoraE2 < AV10HoraS1 ) )
               {
                  Gx_msg = "La entrada 2 debe ser posterior a la salida 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
                  AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
                  AV16Ret = 1;
               }
               if ( ( AV12HoraS2 < AV11HoraE2 ) )
               {
                  Gx_msg = "La salida 2 debe ser posterior a la entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
                  AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
                  AV16Ret = 1;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a stand-alone run, where the instance built its own context.
      /// </summary>
      public override void cleanup( )
      {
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

      /// <summary>
      /// Resets the working text and the context's error code; both execute and executeSubmit call
      /// this before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV17Mal = "";
         Gx_msg = "";
         context.Gx_err = 0;
      }

      private short AV16Ret ;
      private decimal AV8HoraE1 ;
      private decimal AV10HoraS1 ;
      private decimal AV11HoraE2 ;
      private decimal AV12HoraS2 ;
      private string AV17Mal ;
      private string Gx_msg ;
      private DateTime AV9Fecha ;
      private DateTime aP0_Fecha ;
      private decimal aP1_HoraE1 ;
      private decimal aP2_HoraS1 ;
      private decimal aP3_HoraE2 ;
      private decimal aP4_HoraS2 ;
      private SdtSDTMensajes aP5_SDTMEnsajes ;
      private short aP6_Ret ;
      private SdtSDTMensajes AV15SDTMEnsajes ;
   }

}
