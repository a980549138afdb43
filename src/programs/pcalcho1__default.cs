/*
 * Defines the one database cursor behind this helper, which reads GHId and GHInactivo from the
 * GruposHo row whose GHId matches a 10-character parameter. getCursors wraps the lazily built
 * definition, and getResults copies each row into buffers.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   public class pcalcho1__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
             new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The definition is static and built only once, on the first getCursors call, after which
         // every instance shares it.
         if ( def == null )
         {
            Object[] prmP00312;
            prmP00312 = new Object[] {
            new ParDef("@AV19GHId",GXType.NChar,10,0)
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new CursorDef("P00312", "SELECT [GHId], [GHInactivo] FROM [GruposHo] WITH (NOLOCK) WHERE [GHId] = @AV19GHId ORDER BY [GHId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, false, this,prmP00312, 1,GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[0] gets GHId as up to 10 characters; buf[1] gets GHInactivo as a short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

}
