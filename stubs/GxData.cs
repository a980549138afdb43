// Stand-in for the GeneXus data layer and for SQL Server: the cursors' SQL runs on SQLite through
// Mono.Data.Sqlite. Named @parameters are bound by their ParDef (a nullable one takes a null flag, then
// the value), :names in the order they appear; the T-SQL table hints SQLite can't run are removed.
// The database file is the setting Connection-Default-Datasource.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      IGxDataStore GetDataStore( string name );
      void CommitDataStores( string name, IDataStoreProvider provider );
   }

   public partial class GxContext
   {
      SqliteConnection connection;
      readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>();

      public IGxDataStore GetDataStore( string name )
      {
         if ( !dataStores.ContainsKey(name) )
            dataStores[name] = new GxDataStore();
         return dataStores[name];
      }

      // Each statement commits on its own (SQLite autocommit): nothing is left to commit here.
      public void CommitDataStores( string name, IDataStoreProvider provider ) { }

      public static string Datasource
      {
         get { return PhysicalPath(ConfigurationManager.AppSettings["Connection-Default-Datasource"] ?? "gente.db"); }
      }

      internal SqliteConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               connection = new SqliteConnection("Data Source=" + Datasource + ";Version=3");
               connection.Open();
            }
            return connection;
         }
      }

      partial void CloseDataStores( )
      {
         if ( connection != null )
            connection.Dispose();
         connection = null;
      }
   }
}

namespace GeneXus.Data
{
   public static class GxErrorMask
   {
      public const int GX_NOMASK = 0;
      public const int GX_MASKLOOPLOCK = 2;
      public const int GX_MASKFOREIGNKEY = 4;
   }

   public interface IGxDataStore
   {
      SmartCacheProvider SmartCacheProvider { get; }
   }

   public class GxDataStore : IGxDataStore
   {
      readonly SmartCacheProvider cache = new SmartCacheProvider();
      public SmartCacheProvider SmartCacheProvider { get { return cache; } }
   }

   // No query results are cached here, so there is nothing to invalidate.
   public class SmartCacheProvider
   {
      public void SetUpdated( string table ) { }
   }
}

namespace GeneXus.Data.NTier
{
   public enum GXType { Int16, Int32, Decimal, Char, NChar, NVarChar, Date, DateTime }

   public enum GxCacheFrequency { OFF }

   public class ParDef
   {
      /// <summary>
      /// Length and decimals are dropped here, whereas in GeneXus ParDef they set the size and
      /// scale of the bound parameter.
      /// </summary>
      public ParDef( string name, GXType type, int length, int decimals )
      {
         Name = name;
         Type = type;
      }

      public string Name { get; private set; }
      public GXType Type { get; private set; }
      public bool Nullable { get; set; }
   }

   public interface ICursor { }

   public interface IFieldGetter
   {
      short getShort( int col );
      int getInt( int col );
      decimal getDecimal( int col );
      string getString( int col, int length );
      string getVarchar( int col );
      DateTime getGXDate( int col );
      bool wasNull( int col );
   }

   public interface IFieldSetter
   {
      void SetParameters( object[] parms );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, object[] parms );
   }

   public class DataStoreHelperBase
   {
      public void setParameters( int cursor, IFieldSetter stmt, object[] parms )
      {
         stmt.SetParameters(parms);
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }

   internal class FieldSetter : IFieldSetter
   {
      static readonly Regex ColonName = new Regex(@"(?<![\w:]):(\w+)");
      readonly SqliteCommand cmd;
      readonly CursorDef def;

      public FieldSetter( SqliteCommand cmd, CursorDef def )
      {
         this.cmd = cmd;
         this.def = def;
      }

      public void SetParameters( object[] parms )
      {
         int k = 0;
         if ( def.Parameters.Length > 0 )
         {
            foreach ( ParDef p in def.Parameters )
            {
               bool isNull = p.Nullable && (bool)parms[k++];
               object value = parms[k++];
               cmd.Parameters.AddWithValue(p.Name, isNull ? DBNull.Value : ToDb(value, p.Type));
            }
            return;
         }
         List<string> seen = new List<string>();
         foreach ( Match m in ColonName.Matches(def.Sql) )
            if ( !seen.Contains(m.Value) && k < parms.Length )
            {
               seen.Add(m.Value);
               cmd.Parameters.AddWithValue(m.Value, ToDb(parms[k++], GXType.Char));
            }
      }

      static object ToDb( object value, GXType type )
      {
         if ( value is DateTime )
         {
            DateTime d = (DateTime)value;
            bool withTime = type == GXType.DateTime || d.TimeOfDay != TimeSpan.Zero;
            return d.ToString(withTime ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
         }
         if ( value is decimal )
            return (double)(decimal)value;
         if ( value is string )
            return ((string)value).TrimEnd(' ');
         return value;
      }
   }

   internal class FieldGetter : IFieldGetter
   {
      readonly SqliteDataReader reader;

      public FieldGetter( SqliteDataReader reader ) { this.reader = reader; }

      object Value( int col ) { return reader.IsDBNull(col - 1) ? null : reader.GetValue(col - 1); }

      public bool wasNull( int col ) { return reader.IsDBNull(col - 1); }
      public short getShort( int col ) { return Convert.ToInt16(Value(col) ?? 0, CultureInfo.InvariantCulture); }
      public int getInt( int col ) { return Convert.ToInt32(Value(col) ?? 0, CultureInfo.InvariantCulture); }
      public decimal getDecimal( int col ) { return Convert.ToDecimal(Value(col) ?? 0, CultureInfo.InvariantCulture); }
      public string getString( int col, int length ) { return Convert.ToString(Value(col) ?? "", CultureInfo.InvariantCulture); }
      public string getVarchar( int col ) { return getString(col, 0); }
      public DateTime getGXDate( int col )
      {
         object v = Value(col);
         if ( v == null )
            return DateTime.MinValue;
         if ( v is DateTime )
            return ((DateTime)v).Date;
         return DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture).Date;
      }
   }
}

namespace GeneXus.Data
{
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   public class DataStoreProvider : IDataStoreProvider
   {
      readonly GxContext context;
      readonly IDataStoreHelper helper;
      readonly object[][] buffers;
      readonly ICursor[] cursors;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, object[][] buffers )
      {
         this.context = (GxContext)context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
      }

      Cursor At( int cursor ) { return (Cursor)cursors[cursor]; }

      public void execute( int cursor ) { execute(cursor, new object[0]); }

      public void execute( int cursor, object[] parms )
      {
         Cursor c = At(cursor);
         c.Close();
         SqliteCommand cmd = new SqliteCommand(c.Def.Sql, context.Connection);
         helper.setParameters(cursor, new FieldSetter(cmd, c.Def), parms);
         c.Execute(cmd);
         if ( c.status == 0 && c.Reader != null )
            helper.getResults(cursor, new FieldGetter(c.Reader), buffers[cursor]);
      }

      public void readNext( int cursor )
      {
         Cursor c = At(cursor);
         c.Next();
         if ( c.status == 0 )
            helper.getResults(cursor, new FieldGetter(c.Reader), buffers[cursor]);
      }

      public short getStatus( int cursor ) { return At(cursor).status; }

      public void close( int cursor ) { At(cursor).Close(); }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   public class CursorDef
   {
      static readonly Regex Hints = new Regex(@"\s+WITH\s*\(\s*\w+\s*\)|\(\s*UPDLOCK\s*\)|\s+FOR\s+UPDATE(\s+OF\s+[\w\[\]\.,\s]+)?\s*$", RegexOptions.IgnoreCase);

      /// <summary>
      /// Only the SQL and the parameters are kept here; the lock, error mask, hold, fetch size and
      /// cache arguments, which GeneXus acts on, have no effect in this stub.
      /// </summary>
      public CursorDef( string name, string sql, bool forUpdate, int errMask, bool hold, IDataStoreHelper parent,
                        object[] parms, int fetchSize, GxCacheFrequency cache, bool b1, bool b2 )
         : this(name, sql, parms)
      {
      }

      public CursorDef( string name, string sql, int errMask, object[] parms ) : this(name, sql, parms) { }

      internal CursorDef( string name, string sql, object[] parms )
      {
         Sql = Hints.Replace(sql, "");
         Parameters = Array.ConvertAll(parms ?? new object[0], p => (ParDef)p);
      }

      public string Sql { get; private set; }
      public ParDef[] Parameters { get; private set; }
   }

   public abstract class Cursor : ICursor
   {
      internal readonly CursorDef Def;
      internal SqliteDataReader Reader;
      internal short status;

      protected Cursor( CursorDef def ) { Def = def; }

      public static implicit operator CursorDef( Cursor cursor ) { return cursor.Def; }

      internal abstract void Execute( SqliteCommand cmd );

      internal void Next( )
      {
         status = (short)(Reader != null && Reader.Read() ? 0 : 101);
      }

      internal void Close( )
      {
         if ( Reader != null )
            Reader.Dispose();
         Reader = null;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def) { }

      public ForEachCursor( string name, string sql, bool forUpdate, int errMask, bool hold, IDataStoreHelper parent, int fetchSize, bool blobs )
         : base(new CursorDef(name, sql, null))
      {
      }

      internal override void Execute( SqliteCommand cmd )
      {
         Reader = cmd.ExecuteReader();
         Next();
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def) { }

      public UpdateCursor( string name, string sql, int errMask ) : base(new CursorDef(name, sql, null)) { }

      // Status 1: the row's key is already there (duplicate key).
      internal override void Execute( SqliteCommand cmd )
      {
         try
         {
            cmd.ExecuteNonQuery();
            status = 0;
         }
         catch ( SqliteException e )
         {
            if ( e.ErrorCode != SQLiteErrorCode.Constraint )
               throw;
            status = 1;
         }
      }
   }
}
