/*
 * Declares the four SQL cursors a procedure uses on Concept and Horarios, and copies each fetched
 * row into the caller's one-slot buffers. getCursors lists the cursors in the order of the static
 * definition array, so cursor numbers 0 to 3 select, in turn: a locked scan of Concept by ConId,
 * an update of one Concept row's ConOrdinal, a scan of all Horarios rows by HMId, and a lookup of
 * one Concept row by ConId. getResults is then called with that same number for each fetched row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pmovmar1__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00362;
            prmP00362 = new Object[] {
            };
            Object[] prmP00363;
            // The update takes its values in this order, ConOrdinal then ConId, so the caller's
            // parameter array must follow it; only ConOrdinal is marked nullable.
            prmP00363 = new Object[] {
            new ParDef("@ConOrdinal",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ConId",GXType.Int16,4,0)
            };
            Object[] prmP00364;
            prmP00364 = new Object[] {
            };
            Object[] prmP00365;
            prmP00365 = new Object[] {
            new ParDef("@AV10ConId",GXType.Int16,4,0)
            };
            // The first statement reads WITH (UPDLOCK), so the rows it scans stay locked for
            // update until the transaction ends; the other two reads use NOLOCK.
            def= new CursorDef[] {
                new CursorDef("P00362", "SELECT [ConId], [ConOrdinal] FROM [Concept] WITH (UPDLOCK) ORDER BY [ConId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00362,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00363", "UPDATE [Concept] SET [ConOrdinal]=@ConOrdinal  WHERE [ConId] = @ConId", false, GxErrorMask.GX_NOMASK, false, this,prmP00363,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00364", "SELECT [HMConCLT], [HMConDiaFa], [HMConHENoc], [HMConHExtr], [HMConHNoc], [HMConHNor], [HMConHsFal], [HMConJorna], [HMConMLT], [HMConDPT], [HMConHDE], [HMId] FROM [Horarios] WITH (NOLOCK) ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00364,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00365", "SELECT [ConId], [ConOrdinal] FROM [Concept] WITH (NOLOCK) WHERE [ConId] = @AV10ConId ORDER BY [ConId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00365,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The update cursor, number 1, returns no rows and so has no case here.
         switch ( cursor )
         {
               // Slot 2 flags a null ConOrdinal; ConId, the key, gets no flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Twelve columns fill 23 slots: each of the first eleven gives its value and then
               // its null flag, so column n lands in slot 2n-2 and its flag in 2n-1 (column 4,
               // HMConHExtr, fills slots 6 and 7); HMId in column 12 ends at slot 22 without a
               // flag.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((short[]) buf[12])[0] = rslt.getShort(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((short[]) buf[14])[0] = rslt.getShort(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((short[]) buf[16])[0] = rslt.getShort(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((short[]) buf[18])[0] = rslt.getShort(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((short[]) buf[20])[0] = rslt.getShort(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((short[]) buf[22])[0] = rslt.getShort(12);
                  return;
               // Same layout as case 0, for the single row found by ConId.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
