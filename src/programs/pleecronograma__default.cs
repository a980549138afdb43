/*
 * Holds four SQL cursor definitions, indexed 0 to 3, and the code that copies each fetched row
 * into a caller's buffer arrays. Cursor 0 reads an employee's GHId from Funciona. Cursor 1 reads
 * that employee's own Cronogra rows for a date and shift number. Cursor 2 reads the Cronogra row
 * for a GHId, shift number and date whose CroFunId is 0, and cursor 3 reads the GruposHo row for a
 * GHId. The index a caller executes must match both the order in getCursors and the case in
 * getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pleecronograma__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array order fixes each cursor's index, from P002M2 at 0 through P002M5 at 3.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so all four definitions are built once on first use and shared across instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002M2;
				prmP002M2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				Object[] prmP002M3;
				prmP002M3 = new Object[] {
				new ParDef("@AV9MarFecha",GXType.Date,8,0) ,
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV15MarNroJornada",GXType.Int16,1,0)
				};
				Object[] prmP002M4;
				prmP002M4 = new Object[] {
				new ParDef("@AV9MarFecha",GXType.Date,8,0) ,
				new ParDef("@AV15MarNroJornada",GXType.Int16,1,0) ,
				new ParDef("@AV18GHIdAux",GXType.NChar,10,0)
				};
				Object[] prmP002M5;
				prmP002M5 = new Object[] {
				new ParDef("@AV18GHIdAux",GXType.NChar,10,0)
				};
				// All four queries filter on equality and use WITH (NOLOCK), so their reads take
				// no shared locks.
				def= new CursorDef[] {
					new CursorDef("P002M2", "SELECT [FunId], [GHId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002M3", "SELECT [CroNroJorn], [CroFecha], [CroFunId], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId], [CroObserva], [TipoObsCod], [CroGHId] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFecha] = @AV9MarFecha and [CroFunId] = @AV8FunId and [CroNroJorn] = @AV15MarNroJornada ORDER BY [CroFecha], [CroFunId], [CroNroJorn], [CroGHId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002M4", "SELECT [CroGHId], [CroNroJorn], [CroFecha], [CroFunId], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId] FROM [Cronogra] WITH (NOLOCK) WHERE [CroGHId] = @AV18GHIdAux and [CroNroJorn] = @AV15MarNroJornada and [CroFecha] = @AV9MarFecha and [CroFunId] = 0 ORDER BY [CroGHId], [CroNroJorn], [CroFecha] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002M5", "SELECT [GHId], [GHCalFerId], [GHHMId] FROM [GruposHo] WITH (NOLOCK) WHERE [GHId] = @AV18GHIdAux ORDER BY [GHId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M5,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// GHId is nullable, so buf[2] records whether column 2 was null.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
					// Columns 1 to 3 are key values with no null flag. Columns 4 to 12 each fill a
					// value slot followed by a flag slot, which is why buffer indexes run ahead of
					// column numbers. CroGHId in column 13 lands in buf[21] without a flag.
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((decimal[]) buf[5])[0] = rslt.getDecimal(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((decimal[]) buf[7])[0] = rslt.getDecimal(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((decimal[]) buf[9])[0] = rslt.getDecimal(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((decimal[]) buf[11])[0] = rslt.getDecimal(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((decimal[]) buf[13])[0] = rslt.getDecimal(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((string[]) buf[15])[0] = rslt.getString(10, 12);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((string[]) buf[17])[0] = rslt.getVarchar(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((string[]) buf[19])[0] = rslt.getString(12, 10);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getString(13, 10);
					return;
					// Same value-then-flag layout as case 1, but CroGHId comes first, CroFunId is
					// column 4, and the row ends at CroCCId with no CroObserva or TipoObsCod
					// columns.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((decimal[]) buf[6])[0] = rslt.getDecimal(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((decimal[]) buf[8])[0] = rslt.getDecimal(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((decimal[]) buf[10])[0] = rslt.getDecimal(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((decimal[]) buf[12])[0] = rslt.getDecimal(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((decimal[]) buf[14])[0] = rslt.getDecimal(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((string[]) buf[16])[0] = rslt.getString(11, 12);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					return;
					// GHCalFerId and GHHMId are nullable, so each is followed by its flag in
					// buf[2] and buf[4].
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
			}
		}

	}

}
