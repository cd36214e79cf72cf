// Stand-in for the runtime library (no registry serves it): the data access. A provider runs its
// helper's SQL with Npgsql on its data store's connection and transaction, fills the page's row
// buffers and keeps each statement's status: 101 no row or end of rows, 103 row locked,
// 1 duplicate key.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using Npgsql;

namespace GeneXus.Data.NTier
{
   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, Object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
   }

   public class DataStoreHelperBase
   {
      // The name of the connection setting in web.config.
      public virtual string getDataStoreName()
      {
         return "Default";
      }
   }

   public interface ICursor
   {
      CursorDef Definition { get; }
   }

   // Columns are numbered from 1.
   public interface IFieldGetter
   {
      string getVarchar(int column);
      short getShort(int column);
      int getInt(int column);
      bool wasNull(int column);
      string getBLOBFile(int column);
   }

   // Parameters are numbered from 1, in the order of the statement's parameter names.
   public interface IFieldSetter
   {
      void SetParameter(int ordinal, object value);
      void SetParameterBlob(int ordinal, string path);
      void setNull(int ordinal);
   }

   public class DataStoreProvider
   {
      GxContext context;
      IDataStoreHelper helper;
      Object[][] buffers;
      ICursor[] cursors;
      GxDataStore dataStore;
      List<object[]>[] rows;
      int[] next;
      int[] status;

      public DataStoreProvider(GxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         rows = new List<object[]>[cursors.Length];
         next = new int[cursors.Length];
         status = new int[cursors.Length];
         dataStore = context.GetDataStore(((DataStoreHelperBase)helper).getDataStoreName());
      }

      public void execute(int cursor)
      {
         execute(cursor, new Object[0]);
      }

      // A query's rows are read at once, so that several statements can be open on one connection.
      public void execute(int cursor, Object[] parms)
      {
         CursorDef def = cursors[cursor].Definition;
         rows[cursor] = null;
         next[cursor] = 0;
         using (NpgsqlCommand command = dataStore.CreateCommand(def.Stmt))
         {
            helper.setParameters(cursor, new FieldSetter(command, def), parms);
            try
            {
               using (NpgsqlDataReader reader = command.ExecuteReader())
               {
                  if (reader.FieldCount > 0)
                  {
                     rows[cursor] = new List<object[]>();
                     while (reader.Read())
                     {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows[cursor].Add(row);
                     }
                  }
               }
               status[cursor] = 0;
            }
            catch (PostgresException e) when (e.SqlState == "23505" || e.SqlState == "55P03")
            {
               status[cursor] = e.SqlState == "23505" ? 1 : 103;
               return;
            }
         }
         readNext(cursor);
      }

      public void readNext(int cursor)
      {
         if (rows[cursor] == null)
         {
            return;
         }
         if (next[cursor] < rows[cursor].Count)
         {
            status[cursor] = 0;
            helper.getResults(cursor, new FieldGetter(rows[cursor][next[cursor]++], context), buffers[cursor]);
         }
         else
         {
            status[cursor] = 101;
         }
      }

      public int getStatus(int cursor)
      {
         return status[cursor];
      }

      public void close(int cursor)
      {
         rows[cursor] = null;
      }

      class FieldGetter : IFieldGetter
      {
         object[] row;
         GxContext context;

         public FieldGetter(object[] row, GxContext context)
         {
            this.row = row;
            this.context = context;
         }

         public bool wasNull(int column)
         {
            return row[column - 1] is DBNull;
         }

         public string getVarchar(int column)
         {
            return wasNull(column) ? "" : (string)row[column - 1];
         }

         public short getShort(int column)
         {
            return wasNull(column) ? (short)0 : Convert.ToInt16(row[column - 1]);
         }

         public int getInt(int column)
         {
            return wasNull(column) ? 0 : Convert.ToInt32(row[column - 1]);
         }

         // The bytes go to a file under the web folder, named by their hash so that each read of the
         // same bytes finds the same file; its path is the value, "" for null.
         public string getBLOBFile(int column)
         {
            if (wasNull(column))
            {
               return "";
            }
            string folder = Path.Combine(context.GetPhysicalPath(), "blobs");
            Directory.CreateDirectory(folder);
            byte[] bytes = (byte[])row[column - 1];
            string path;
            using (SHA256 sha = SHA256.Create())
            {
               path = Path.Combine(folder, BitConverter.ToString(sha.ComputeHash(bytes)).Replace("-", ""));
            }
            if (!File.Exists(path))
            {
               File.WriteAllBytes(path, bytes);
            }
            return path;
         }
      }

      class FieldSetter : IFieldSetter
      {
         NpgsqlCommand command;
         CursorDef def;

         public FieldSetter(NpgsqlCommand command, CursorDef def)
         {
            this.command = command;
            this.def = def;
         }

         public void SetParameter(int ordinal, object value)
         {
            command.Parameters.AddWithValue(def.Parms[ordinal - 1], value);
         }

         public void SetParameterBlob(int ordinal, string path)
         {
            command.Parameters.AddWithValue(def.Parms[ordinal - 1], File.ReadAllBytes(path));
         }

         public void setNull(int ordinal)
         {
            command.Parameters.AddWithValue(def.Parms[ordinal - 1], DBNull.Value);
         }
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   public class CursorDef
   {
      public string Name;
      public string Stmt;
      public string[] Parms;

      public CursorDef(string name, string stmt, string[] parms)
      {
         Name = name;
         Stmt = stmt;
         Parms = parms;
      }
   }

   public class Cursor : ICursor
   {
      public CursorDef Definition { get; private set; }

      public Cursor(CursorDef def)
      {
         Definition = def;
      }
   }
}

namespace GeneXus.Data
{
   // One connection and transaction for each data store and request; the connection string is
   // the web.config setting of the data store's name.
   public class GxDataStore
   {
      string name;
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;
      public GeneXus.Cache.SmartCacheProvider SmartCacheProvider = new GeneXus.Cache.SmartCacheProvider();

      public GxDataStore(string name)
      {
         this.name = name;
      }

      public NpgsqlCommand CreateCommand(string sql)
      {
         if (connection == null)
         {
            connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings[name].ConnectionString);
            connection.Open();
         }
         if (transaction == null)
         {
            transaction = connection.BeginTransaction();
         }
         return new NpgsqlCommand(sql, connection, transaction);
      }

      public void Commit()
      {
         if (transaction != null)
         {
            transaction.Commit();
            transaction = null;
         }
      }

      public void Rollback()
      {
         if (transaction != null)
         {
            transaction.Rollback();
            transaction = null;
         }
      }

      public void Close()
      {
         Rollback();
         if (connection != null)
         {
            connection.Close();
            connection = null;
         }
      }
   }
}

namespace GeneXus.Cache
{
   // When each table was last changed, for the caches that read it.
   public class SmartCacheProvider
   {
      static readonly ConcurrentDictionary<string, DateTime> updated = new ConcurrentDictionary<string, DateTime>();

      public void SetUpdated(string table)
      {
         updated[table] = DateTime.UtcNow;
      }
   }
}
