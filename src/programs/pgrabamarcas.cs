/*
 * Saves one set of clock marks in the Marcas table: two entry times, two exit times and an
 * observation, for a given date, FunId and shift number. executePrivate first reads the matching
 * row through cursor 0, which requests an update lock. If a row exists, it flags each time that
 * differs from the stored one, overwrites the values and updates the row through cursor 1. If no
 * row exists, it inserts one through cursor 2. The SQL and the column-to-buffer mapping live in
 * pgrabamarcas__default, and cleanup commits before closing connections.
 */
using System;
using GeneXus.Data.NTier.ADO;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgrabamarcas : GXProcedure
   {
      public pgrabamarcas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // The three data stores are looked up by name in both constructors; dsDefault is the one
         // whose smart cache is told when Marcas changes.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the connections open (IsMain false) but
      /// still commits the data stores.
      /// </summary>
      public pgrabamarcas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs the save synchronously and copies the fields back;
      /// executePrivate does not change them, so they return as passed. initialize must run first
      /// because it builds pr_default and the fetch buffers.
      /// </summary>
      public void execute( ref DateTime aP0_Marfecha ,
                           ref short aP1_MarNroJornada ,
                           ref int aP2_Funid ,
                           ref short aP3_HMid ,
                           ref decimal aP4_MarHIng1 ,
                           ref decimal aP5_MarHSal1 ,
                           ref decimal aP6_marHIng2 ,
                           ref decimal aP7_MarHSal2 ,
                           ref string aP8_MarObs2 )
      {
         this.AV8Marfecha = aP0_Marfecha;
         this.AV15MarNroJornada = aP1_MarNroJornada;
         this.AV9Funid = aP2_Funid;
         this.AV10HMid = aP3_HMid;
         this.AV11MarHIng1 = aP4_MarHIng1;
         this.AV12MarHSal1 = aP5_MarHSal1;
         this.AV13marHIng2 = aP6_marHIng2;
         this.AV14MarHSal2 = aP7_MarHSal2;
         this.AV16MarObs2 = aP8_MarObs2;
         initialize();
         executePrivate();
         aP0_Marfecha=this.AV8Marfecha;
         aP1_MarNroJornada=this.AV15MarNroJornada;
         aP2_Funid=this.AV9Funid;
         aP3_HMid=this.AV10HMid;
         aP4_MarHIng1=this.AV11MarHIng1;
         aP5_MarHSal1=this.AV12MarHSal1;
         aP6_marHIng2=this.AV13marHIng2;
         aP7_MarHSal2=this.AV14MarHSal2;
         aP8_MarObs2=this.AV16MarObs2;
      }

      /// <summary>
      /// Runs execute and returns the observation value held after the run; the aP8_MarObs2 field
      /// fills the last ref slot.
      /// </summary>
      public string executeUdp( ref DateTime aP0_Marfecha ,
                                ref short aP1_MarNroJornada ,
                                ref int aP2_Funid ,
                                ref short aP3_HMid ,
                                ref decimal aP4_MarHIng1 ,
                                ref decimal aP5_MarHSal1 ,
                                ref decimal aP6_marHIng2 ,
                                ref decimal aP7_MarHSal2 )
      {
         execute(ref aP0_Marfecha, ref aP1_MarNroJornada, ref aP2_Funid, ref aP3_HMid, ref aP4_MarHIng1, ref aP5_MarHSal1, ref aP6_marHIng2, ref aP7_MarHSal2, ref aP8_MarObs2);
         return AV16MarObs2 ;
      }

      /// <summary>
      /// Queues the save on a thread-pool thread against a new instance whose context is configured
      /// from this one, and returns without waiting. The values copied back come from this
      /// instance's fields, so the write may not have happened yet when this returns.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_Marfecha ,
                                 ref short aP1_MarNroJornada ,
                                 ref int aP2_Funid ,
                                 ref short aP3_HMid ,
                                 ref decimal aP4_MarHIng1 ,
                                 ref decimal aP5_MarHSal1 ,
                                 ref decimal aP6_marHIng2 ,
                                 ref decimal aP7_MarHSal2 ,
                                 ref string aP8_MarObs2 )
      {
         pgrabamarcas objpgrabamarcas;
         objpgrabamarcas = new pgrabamarcas();
         objpgrabamarcas.AV8Marfecha = aP0_Marfecha;
         objpgrabamarcas.AV15MarNroJornada = aP1_MarNroJornada;
         objpgrabamarcas.AV9Funid = aP2_Funid;
         objpgrabamarcas.AV10HMid = aP3_HMid;
         objpgrabamarcas.AV11MarHIng1 = aP4_MarHIng1;
         objpgrabamarcas.AV12MarHSal1 = aP5_MarHSal1;
         objpgrabamarcas.AV13marHIng2 = aP6_marHIng2;
         objpgrabamarcas.AV14MarHSal2 = aP7_MarHSal2;
         objpgrabamarcas.AV16MarObs2 = aP8_MarObs2;
         objpgrabamarcas.context.SetSubmitInitialConfig(context);
         objpgrabamarcas.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpgrabamarcas);
         aP0_Marfecha=this.AV8Marfecha;
         aP1_MarNroJornada=this.AV15MarNroJornada;
         aP2_Funid=this.AV9Funid;
         aP3_HMid=this.AV10HMid;
         aP4_MarHIng1=this.AV11MarHIng1;
         aP5_MarHSal1=this.AV12MarHSal1;
         aP6_marHIng2=this.AV13marHIng2;
         aP7_MarHSal2=this.AV14MarHSal2;
         aP8_MarObs2=this.AV16MarObs2;
      }

      /// <summary>
      /// Logs an exception from the queued save under the name PlanCapacitacion, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgrabamarcas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // AV19GXLvl3 records whether cursor 0 found a row; it stays 0 when the loop body never
         // runs, and that selects the insert branch.
         AV19GXLvl3 = 0;
         /* Using cursor P00382 */
         pr_default.execute(0, new Object[] {AV8Marfecha, AV9Funid, AV15MarNroJornada});
         // Status 101 from the provider ends the fetch loop; the WHERE clause matches on date,
         // FunId and shift number, and the break below handles only the first fetched row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch fills element 0 of the P00382 buffers registered in initialize, and they
            // are copied into the A fields that cursor 1 is given.
            A1107MarNroJorn = P00382_A1107MarNroJorn[0];
            A81FunId = P00382_A81FunId[0];
            A780MarFecha = P00382_A780MarFecha[0];
            A781MarHIng1 = P00382_A781MarHIng1[0];
            A1233MarHIng1Mo = P00382_A1233MarHIng1Mo[0];
            A782MarHSal1 = P00382_A782MarHSal1[0];
            A1234MarHSal1Mo = P00382_A1234MarHSal1Mo[0];
            A783MarHIng2 = P00382_A783MarHIng2[0];
            A1235MarHIng2Mo = P00382_A1235MarHIng2Mo[0];
            A784MarHSal2 = P00382_A784MarHSal2[0];
            A1236MarHSal2Mo = P00382_A1236MarHSal2Mo[0];
            A1431MarObs2 = P00382_A1431MarObs2[0];
            AV19GXLvl3 = 1;
            // Each Mo column is set to 1 only when the new time differs from the stored one;
            // otherwise it keeps the value read, so a flag that is already 1 stays 1. For example,
            // stored MarHIng1 8.00 with new 8.30 sets MarHIng1Mo to 1, while new 8.00 keeps the
            // stored flag.
            if ( A781MarHIng1 != AV11MarHIng1 )
            {
               A1233MarHIng1Mo = 1;
            }
            A781MarHIng1 = AV11MarHIng1;
            if ( A782MarHSal1 != AV12MarHSal1 )
            {
               A1234MarHSal1Mo = 1;
            }
            A782MarHSal1 = AV12MarHSal1;
            if ( A783MarHIng2 != AV13marHIng2 )
            {
               A1235MarHIng2Mo = 1;
            }
            A783MarHIng2 = AV13marHIng2;
            if ( A784MarHSal2 != AV14MarHSal2 )
            {
               A1236MarHSal2Mo = 1;
            }
            A784MarHSal2 = AV14MarHSal2;
            // The observation is overwritten with no change flag.
            A1431MarObs2 = AV16MarObs2;
            /* Using cursor P00383 */
            pr_default.execute(1, new Object[] {A781MarHIng1, A1233MarHIng1Mo, A782MarHSal1, A1234MarHSal1Mo, A783MarHIng2, A1235MarHIng2Mo, A784MarHSal2, A1236MarHSal2Mo, A1431MarObs2, A780MarFecha, A81FunId, A1107MarNroJorn});
            // Cursor 1 updates the row by the key values just read, and SetUpdated then marks the
            // Marcas entry in dsDefault's smart cache as changed.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("Marcas");
            // Leaving after the first row means each call updates at most one row.
            break;
         }
         // Cursor 0 is closed on both paths, before any insert runs.
         pr_default.close(0);
         if ( AV19GXLvl3 == 0 )
         {
            // Insert branch: the new row gets the given key and values; the Mo columns are not in
            // the INSERT column list.
            A780MarFecha = AV8Marfecha;
            A1107MarNroJorn = AV15MarNroJornada;
            A81FunId = AV9Funid;
            A781MarHIng1 = AV11MarHIng1;
            A782MarHSal1 = AV12MarHSal1;
            A783MarHIng2 = AV13marHIng2;
            A784MarHSal2 = AV14MarHSal2;
            A1431MarObs2 = AV16MarObs2;
            /* Using cursor P00384 */
            pr_default.execute(2, new Object[] {A780MarFecha, A81FunId, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1431MarObs2});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("Marcas");
            // Status 1 from the insert cursor sets Gx_err to 1 and loads the GXM_noupdate message
            // into Gx_emsg; any other status clears both. Gx_emsg is not returned to the caller.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before closing connections, whether the procedure owns its context or shares
         // the caller's; the commit covers both the update path and the insert path.
         context.CommitDataStores( "pgrabamarcas",pr_default);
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
      /// Builds the single-element fetch buffers and hands them to pr_default in the order
      /// getResults fills them. The three Object[] entries line up with cursors 0, 1 and 2, and
      /// only cursor 0 returns data.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00382_A1107MarNroJorn = new short[1] ;
         P00382_A81FunId = new int[1] ;
         P00382_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
         P00382_A781MarHIng1 = new decimal[1] ;
         P00382_A1233MarHIng1Mo = new short[1] ;
         P00382_A782MarHSal1 = new decimal[1] ;
         P00382_A1234MarHSal1Mo = new short[1] ;
         P00382_A783MarHIng2 = new decimal[1] ;
         P00382_A1235MarHIng2Mo = new short[1] ;
         P00382_A784MarHSal2 = new decimal[1] ;
         P00382_A1236MarHSal2Mo = new short[1] ;
         P00382_A1431MarObs2 = new string[] {""} ;
         A780MarFecha = DateTime.MinValue;
         A1431MarObs2 = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pgrabamarcas__default(),
            new Object[][]
            {
                new Object[] {
               P00382_A1107MarNroJorn, P00382_A81FunId, P00382_A780MarFecha, P00382_A781MarHIng1, P00382_A1233MarHIng1Mo, P00382_A782MarHSal1, P00382_A1234MarHSal1Mo, P00382_A783MarHIng2, P00382_A1235MarHIng2Mo, P00382_A784MarHSal2,
               P00382_A1236MarHSal2Mo, P00382_A1431MarObs2
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV15MarNroJornada ;
      private short AV10HMid ;
      private short AV19GXLvl3 ;
      private short A1107MarNroJorn ;
      private short A1233MarHIng1Mo ;
      private short A1234MarHSal1Mo ;
      private short A1235MarHIng2Mo ;
      private short A1236MarHSal2Mo ;
      private int AV9Funid ;
      private int A81FunId ;
      private int GX_INS94 ;
      private decimal AV11MarHIng1 ;
      private decimal AV12MarHSal1 ;
      private decimal AV13marHIng2 ;
      private decimal AV14MarHSal2 ;
      private decimal A781MarHIng1 ;
      private decimal A782MarHSal1 ;
      private decimal A783MarHIng2 ;
      private decimal A784MarHSal2 ;
      private string AV16MarObs2 ;
      private string scmdbuf ;
      private string A1431MarObs2 ;
      private string Gx_emsg ;
      private DateTime AV8Marfecha ;
      private DateTime A780MarFecha ;
      private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      private GeneXus.Data.IGxDataStore dsMaster ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private DateTime aP0_Marfecha ;
      private short aP1_MarNroJornada ;
      private int aP2_Funid ;
      private short aP3_HMid ;
      private decimal aP4_MarHIng1 ;
      private decimal aP5_MarHSal1 ;
      private decimal aP6_marHIng2 ;
      private decimal aP7_MarHSal2 ;
      private string aP8_MarObs2 ;
      private IDataStoreProvider pr_default ;
      private short[] P00382_A1107MarNroJorn ;
      private int[] P00382_A81FunId ;
      private DateTime[] P00382_A780MarFecha ;
      private decimal[] P00382_A781MarHIng1 ;
      private short[] P00382_A1233MarHIng1Mo ;
      private decimal[] P00382_A782MarHSal1 ;
      private short[] P00382_A1234MarHSal1Mo ;
      private decimal[] P00382_A783MarHIng2 ;
      private short[] P00382_A1235MarHIng2Mo ;
      private decimal[] P00382_A784MarHSal2 ;
      private short[] P00382_A1236MarHSal2Mo ;
      private string[] P00382_A1431MarObs2 ;
   }

   /// <summary>
   /// Supplies the SQL and the result mapping for pgrabamarcas; the order of its cursor array is
   /// the index used in pr_default.execute and close.
   /// </summary>
   public class pgrabamarcas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Built on first use and shared by all instances, since cursorDefinitions fills it only while
    /// it is null.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // P00382 asks to lock the rows it reads for update before cursor 1 writes them. The
          // :name parameters are bound in the order of the Object[] passed to pr_default.execute.
          def = new CursorDef[] {
          new ForEachCursor("P00382", "SELECT MarNroJorn, FunId, MarFecha, MarHIng1, MarHIng1Mo, MarHSal1, MarHSal1Mo, MarHIng2, MarHIng2Mo, MarHSal2, MarHSal2Mo, MarObs2 FROM Marcas WHERE MarFecha = :AV8Marfecha and FunId = :AV9Funid and MarNroJorn = :AV15MarNroJornada ORDER BY MarFecha, FunId, MarNroJorn  (UPDLOCK)  FOR UPDATE OF Marcas",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
         ,new UpdateCursor("P00383", "UPDATE Marcas SET MarHIng1=:MarHIng1, MarHIng1Mo=:MarHIng1Mo, MarHSal1=:MarHSal1, MarHSal1Mo=:MarHSal1Mo, MarHIng2=:MarHIng2, MarHIng2Mo=:MarHIng2Mo, MarHSal2=:MarHSal2, MarHSal2Mo=:MarHSal2Mo, MarObs2=:MarObs2  WHERE MarFecha = :MarFecha and FunId = :FunId and MarNroJorn = :MarNroJorn", GxErrorMask.GX_NOMASK)
         ,new UpdateCursor("P00384", "INSERT INTO Marcas(MarFecha, FunId, MarNroJorn, MarHIng1, MarHSal1, MarHIng2, MarHSal2, MarObs2) VALUES(:MarFecha, :FunId, :MarNroJorn, :MarHIng1, :MarHSal1, :MarHIng2, :MarHSal2, :MarObs2)", GxErrorMask.GX_NOMASK)
         };
      }
   }

   /// <summary>
   /// Copies the current row of cursor 0 into the buffers. Column ordinals start at 1 and buf
   /// indexes at 0, so column n goes to buf[n-1]; for example, MarObs2, column 12, goes into
   /// buf[11]. Cursors 1 and 2 return no rows and have no case.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  break;
      }
   }

   }

}
