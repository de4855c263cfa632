// Stand-in for the connection of the SQLite.Net-PCL package, which the registry does not serve:
// only the members that LicenseActivationCenter calls, handing the SQL to Mono.Data.Sqlite.
// A table per row class, named after the class, with a column per public read-write property
// that has no [Ignore]. int, uint, bool and DateTime (as ticks) are stored as integers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;
using SQLite.Net.Attributes;

namespace SQLite.Net
{
    /// <summary>
    /// Opens one Mono.Data.Sqlite connection in the constructor and builds the CREATE, INSERT and
    /// UPDATE text for each row class from its properties by reflection.
    /// </summary>
    public class SQLiteConnection
    {
        readonly SqliteConnection connection;

        /// <summary>
        /// Takes only a path, unlike SQLite.Net-PCL, whose constructors also need an
        /// ISQLitePlatform.
        /// </summary>
        public SQLiteConnection(string databasePath)
        {
            connection = new SqliteConnection("Data Source=" + databasePath);
            connection.Open();
        }

        static PropertyInfo[] Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && !p.IsDefined(typeof(IgnoreAttribute), true)).ToArray();
        }

        static PropertyInfo PrimaryKey(Type type)
        {
            return Columns(type).FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute), true));
        }

        static bool IsAutoIncrement(PropertyInfo p)
        {
            return p.IsDefined(typeof(PrimaryKeyAttribute), true) && p.IsDefined(typeof(AutoIncrementAttribute), true);
        }

        static string SqlType(Type type)
        {
            if (type == typeof(string)) return "TEXT";
            if (type == typeof(byte[])) return "BLOB";
            return "INTEGER";
        }

        static object ToDb(object value)
        {
            if (value is DateTime) return ((DateTime)value).Ticks;
            if (value is bool) return (bool)value ? 1L : 0L;
            return value ?? DBNull.Value;
        }

        static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(DateTime)) return new DateTime(Convert.ToInt64(value));
            if (type == typeof(bool)) return Convert.ToInt64(value) != 0;
            return Convert.ChangeType(value, type);
        }

        SqliteCommand Command(string sql, object[] args)
        {
            var command = new SqliteCommand(sql, connection);
            foreach (var arg in args ?? new object[0]) command.Parameters.Add(new SqliteParameter { Value = ToDb(arg) });
            return command;
        }

        public int CreateTable<T>()
        {
            var type = typeof(T);
            var columns = Columns(type).Select(p => p.Name + " " + SqlType(p.PropertyType)
                + (IsAutoIncrement(p) ? " PRIMARY KEY AUTOINCREMENT" : p.IsDefined(typeof(PrimaryKeyAttribute), true) ? " PRIMARY KEY" : ""));
            // A table that already exists is left as it is, unlike SQLite.Net-PCL, which adds the
            // columns the class has and the table lacks.
            int result = Execute("CREATE TABLE IF NOT EXISTS " + type.Name + " (" + string.Join(", ", columns) + ")");
            foreach (var p in Columns(type).Where(p => p.IsDefined(typeof(IndexedAttribute), true)))
            {
                Execute("CREATE INDEX IF NOT EXISTS " + type.Name + "_" + p.Name + " ON " + type.Name + " (" + p.Name + ")");
            }
            return result;
        }

        public List<T> Query<T>(string sql, params object[] args) where T : new()
        {
            var result = new List<T>();
            var columns = Columns(typeof(T));
            using (var command = Command(sql, args))
            using (var reader = command.ExecuteReader())
            {
                // Only the selected columns are set; the other properties keep the constructor's values.
                var selected = Enumerable.Range(0, reader.FieldCount)
                    .Select(i => columns.FirstOrDefault(c => string.Equals(c.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase))).ToArray();
                while (reader.Read())
                {
                    var item = new T();
                    for (int i = 0; i < selected.Length; i++)
                    {
                        if (selected[i] != null) selected[i].SetValue(item, FromDb(reader.GetValue(i), selected[i].PropertyType), null);
                    }
                    result.Add(item);
                }
            }
            return result;
        }

        public int Execute(string sql, params object[] args)
        {
            using (var command = Command(sql, args))
            {
                return command.ExecuteNonQuery();
            }
        }

        public int Insert(object obj)
        {
            var type = obj.GetType();
            var columns = Columns(type).Where(p => !IsAutoIncrement(p)).ToArray();
            int result = Execute("INSERT INTO " + type.Name + " (" + string.Join(", ", columns.Select(p => p.Name)) + ") VALUES ("
                + string.Join(", ", columns.Select(p => "?")) + ")", columns.Select(p => p.GetValue(obj, null)).ToArray());
            var key = PrimaryKey(type);
            if (key != null && IsAutoIncrement(key))
            {
                using (var command = Command("SELECT last_insert_rowid()", null))
                {
                    key.SetValue(obj, FromDb(command.ExecuteScalar(), key.PropertyType), null);
                }
            }
            return result;
        }

        public int Update(object obj)
        {
            var type = obj.GetType();
            var key = PrimaryKey(type);
            var columns = Columns(type).Where(p => p != key).ToArray();
            // A class with no primary key fails here with a NullReferenceException, unlike
            // SQLite.Net-PCL, which throws NotSupportedException.
            var args = columns.Select(p => p.GetValue(obj, null)).Concat(new[] { key.GetValue(obj, null) }).ToArray();
            return Execute("UPDATE " + type.Name + " SET " + string.Join(", ", columns.Select(p => p.Name + "=?"))
                + " WHERE " + key.Name + "=?", args);
        }
    }
}
