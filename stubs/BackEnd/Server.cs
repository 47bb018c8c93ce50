// Stand-in for the hospital application server and its Oracle database: it answers the client's
// service codes and SQL in process, against a SQLite file built from schema.sql and seed.sql.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace BackEnd
{
    public class BackEndException : Exception
    {
        public string Detail { get; private set; }

        public BackEndException(string message, string detail) : base(message)
        {
            Detail = detail;
        }
    }

    public static partial class Server
    {
        // The database file; the setting SIGNS_DB names it, else signs.db beside the program.
        public static string DatabasePath = Environment.GetEnvironmentVariable("SIGNS_DB")
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "signs.db");

        private static SqliteConnection connection;

        // Opens the database, creating it from the schema and the seed when it is missing.
        public static void Open()
        {
            Close();
            bool create = !File.Exists(DatabasePath);
            OracleFunctions.Register();
            connection = new SqliteConnection("Data Source=" + DatabasePath);
            connection.Open();
            if (create)
            {
                string dir = Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "BackEnd");
                Execute(File.ReadAllText(Path.Combine(dir, "schema.sql")), null);
                Execute(File.ReadAllText(Path.Combine(dir, "seed.sql")), null);
            }
        }

        public static void Close()
        {
            if (connection != null) connection.Dispose();
            connection = null;
        }

        private static SqliteCommand Command(string sql, object args)
        {
            if (connection == null) Open();
            SqliteCommand cmd = new SqliteCommand(sql, connection);
            foreach (Match m in Regex.Matches(sql, @"@(\w+)"))
            {
                if (cmd.Parameters.Contains(m.Value)) continue;
                object value = Get(args, m.Groups[1].Value);
                // Oracle keeps an empty text as null.
                if ("".Equals(value)) value = null;
                cmd.Parameters.Add(new SqliteParameter(m.Value, value ?? DBNull.Value));
            }
            return cmd;
        }

        public static DataTable Query(string sql, object args)
        {
            try
            {
                using (SqliteCommand cmd = Command(sql, args))
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    DataTable table = new DataTable();
                    table.Load(reader);
                    return table;
                }
            }
            catch (SqliteException ex)
            {
                throw new BackEndException("数据库错误：" + ex.Message, sql);
            }
        }

        public static int Execute(string sql, object args)
        {
            try
            {
                using (SqliteCommand cmd = Command(sql, args))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (SqliteException ex)
            {
                throw new BackEndException("数据库错误：" + ex.Message, sql);
            }
        }

        public static object Scalar(string sql, object args)
        {
            using (SqliteCommand cmd = Command(sql, args))
            {
                return cmd.ExecuteScalar();
            }
        }

        // A value of a request: a property of a data object or an entry of a Hashtable, by name
        // in any case.
        public static object Get(object args, string name)
        {
            if (args == null) return null;
            IDictionary map = args as IDictionary;
            if (map != null)
            {
                foreach (DictionaryEntry e in map)
                    if (string.Equals((string)e.Key, name, StringComparison.OrdinalIgnoreCase)) return e.Value;
                return null;
            }
            PropertyInfo p = Property(args.GetType(), name);
            return p == null ? null : p.GetValue(args, null);
        }

        // A data class's public property of that name in any case.
        private static PropertyInfo Property(Type type, string name)
        {
            return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        // The rows of a query as objects of the client's data class of that name.
        public static ArrayList Rows(string sql, object args, string typeName)
        {
            Type type = FindType(typeName);
            ArrayList list = new ArrayList();
            foreach (DataRow row in Query(sql, args).Rows)
            {
                object item = Activator.CreateInstance(type);
                foreach (DataColumn col in row.Table.Columns)
                {
                    PropertyInfo p = Property(type, col.ColumnName);
                    if (p == null || !p.CanWrite || row.IsNull(col)) continue;
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(item, t == typeof(object) ? row[col] : Convert.ChangeType(row[col], t), null);
                }
                list.Add(item);
            }
            return list;
        }

        public static Type FindType(string fullName)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType(fullName);
                if (t != null) return t;
            }
            throw new BackEndException("未知的数据类：" + fullName, fullName);
        }
    }
}
