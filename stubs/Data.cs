// Stand-in for the runtime library's data access, over Npgsql: the data stores named in the
// configuration's connection strings, the cursor definitions a data helper declares, and the
// provider that runs a cursor and fills the caller's buffers one row at a time. No registry serves
// the real library; only the members that the component and its data helper use.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data.NTier
{
   public interface IGxDataStore
   {
      NpgsqlConnection Connection { get; }
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      readonly string connectionString;
      NpgsqlConnection connection;

      public GxDataStore( string connectionString)
      {
         this.connectionString = connectionString;
      }

      public NpgsqlConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               connection = new NpgsqlConnection(connectionString);
               connection.Open();
            }
            return connection;
         }
      }

      public void Close( )
      {
         connection?.Dispose();
         connection = null;
      }
   }

   public static class DataStoreUtil
   {
      /* One data store per connection string of the configuration (web.config in the host). */
      public static void LoadDataStores( IGxContext context)
      {
         foreach ( ConnectionStringSettings setting in ConfigurationManager.ConnectionStrings )
         {
            if ( setting.ProviderName == "Npgsql" && ! context.DataStores.ContainsKey(setting.Name) )
               context.DataStores[setting.Name] = new GxDataStore(setting.ConnectionString);
         }
      }
   }

   /* A cursor's statement; each ? takes the next parameter that execute is given. */
   public class Cursor
   {
      public string Name { get; }
      public string Sql { get; }

      public Cursor( string name, string sql)
      {
         Name = name;
         Sql = sql;
      }
   }

   /* Reads the current row's columns, numbered from 1. */
   public interface IFieldGetter
   {
      bool wasNull( int column);
      short getShort( int column);
      int getInt( int column);
      long getLong( int column);
      decimal getDecimal( int column);
      bool getBool( int column);
      string getVarchar( int column);
      DateTime getGXDate( int column);
      string getBLOBFile( int column);
   }

   public interface IDataStoreHelper
   {
      Cursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf);
   }

   public class DataStoreProvider
   {
      const short EndOfCursor = 101;
      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly Cursor[] cursors;
      readonly Dictionary<int, NpgsqlDataReader> readers = new Dictionary<int, NpgsqlDataReader>();
      readonly Dictionary<int, short> status = new Dictionary<int, short>();

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
      }

      /* Runs the cursor with its parameters and fetches its first row. */
      public void execute( int cursor, Object[] parms)
      {
         close(cursor);
         string[] parts = cursors[cursor].Sql.Split('?');
         NpgsqlCommand command = new NpgsqlCommand("", context.GetDataStore("Default").Connection);
         string sql = parts[0];
         for ( int i = 1; i < parts.Length; i++ )
         {
            command.Parameters.AddWithValue("p" + i, parms[i - 1]);
            sql += "@p" + i + parts[i];
         }
         command.CommandText = sql;
         readers[cursor] = command.ExecuteReader();
         readNext(cursor);
      }

      /* Fills the cursor's buffers with the next row; past the last row the status is 101. */
      public void readNext( int cursor)
      {
         if ( readers[cursor].Read() )
         {
            status[cursor] = 0;
            helper.getResults(cursor, new FieldGetter(readers[cursor], context.GetPhysicalPath()), buffers[cursor]);
         }
         else
         {
            status[cursor] = EndOfCursor;
         }
      }

      public short getStatus( int cursor) => status.ContainsKey(cursor) ? status[cursor] : EndOfCursor;

      public void close( int cursor)
      {
         if ( readers.ContainsKey(cursor) )
         {
            readers[cursor].Dispose();
            readers.Remove(cursor);
         }
      }

      class FieldGetter : IFieldGetter
      {
         readonly NpgsqlDataReader reader;
         readonly string basePath;

         public FieldGetter( NpgsqlDataReader reader, string basePath)
         {
            this.reader = reader;
            this.basePath = basePath;
         }

         public bool wasNull( int column) => reader.IsDBNull(column - 1);
         T Get<T>( int column, T empty) => wasNull(column) ? empty : reader.GetFieldValue<T>(column - 1);
         public short getShort( int column) => Get<short>(column, 0);
         public int getInt( int column) => Get<int>(column, 0);
         public long getLong( int column) => Get<long>(column, 0);
         public decimal getDecimal( int column) => Get<decimal>(column, 0);
         public bool getBool( int column) => Get<bool>(column, false);
         public string getVarchar( int column) => Get<string>(column, "");
         public DateTime getGXDate( int column) => Get<DateTime>(column, DateTime.MinValue);

         /* The column's bytes as a new file under the web root; its path relative to the root,
            or "" for a null column. */
         public string getBLOBFile( int column)
         {
            if ( wasNull(column) )
               return "";
            string folder = "PrivateTempStorage/" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(basePath, folder));
            string file = folder + "/blob.tmp";
            File.WriteAllBytes(Path.Combine(basePath, file), reader.GetFieldValue<byte[]>(column - 1));
            return file;
         }
      }
   }
}
