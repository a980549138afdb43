/*
 * Opens SQLite files for the tests. Create rebuilds the config-named database from schema.sql plus
 * the given rows. Execute runs statements, and Row returns the first result row joined with '|',
 * or null when there is none. Both take an optional other file; the HTTP tests use it for the
 * host's database.
 */
using System;
using System.Configuration;
using System.IO;
using GeneXus.Application;
using Mono.Data.Sqlite;
using Xunit;

// The tests share one database file: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Marmodificar.Tests
{
   // The test database: the file the tests' own config names, made anew from the shipped schema.
   static class TestDb
   {
      public static void Create( params string[] rows )
      {
         // Stops before deleting anything if the tests' config was not loaded.
         if ( ConfigurationManager.AppSettings["Connection-Default-Datasource"] == null )
            throw new InvalidOperationException("The tests' config (Connection-Default-Datasource) was not read.");
         File.Delete(GxContext.Datasource);
         string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
         // Nothing is put between the schema and the first row, so schema.sql must end its last
         // statement itself. With no rows only the schema runs.
         Execute(schema + string.Join(";\n", rows));
      }

      public static void Execute( string sql, string db = null )
      {
         // The whole text goes in one command; callers pass several statements separated by
         // semicolons.
         using ( SqliteConnection c = Open(db) )
         using ( SqliteCommand cmd = new SqliteCommand(sql, c) )
            cmd.ExecuteNonQuery();
      }

      public static string Row( string sql, string db = null )
      {
         using ( SqliteConnection c = Open(db) )
         using ( SqliteCommand cmd = new SqliteCommand(sql, c) )
         using ( SqliteDataReader r = cmd.ExecuteReader() )
         {
            if ( !r.Read() )
               return null;
            string[] values = new string[r.FieldCount];
            for ( int i = 0; i < values.Length; i++ )
               values[i] = Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
            return string.Join("|", values);
         }
      }

      // The tests' database, or another file (the started host's).
      static SqliteConnection Open( string db )
      {
         SqliteConnection c = new SqliteConnection("Data Source=" + (db ?? GxContext.Datasource) + ";Version=3");
         c.Open();
         return c;
      }
   }
}
