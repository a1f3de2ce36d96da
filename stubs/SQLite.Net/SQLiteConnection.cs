// Stand-in for SQLite.Net-PCL's SQLiteConnection (not served): the members Wallet.Core calls.
// One table per model class, one column per public read/write property without [Ignore];
// rows are stored for real in the SQLite file and read back as objects, so LINQ runs over them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;

namespace SQLite.Net
{
    public class SQLiteConnection : IDisposable
    {
        private readonly SqliteConnection _connection;

        public SQLiteConnection(ISQLitePlatform platform, string databasePath, SQLiteOpenFlags openFlags)
        {
            _connection = platform.Open(databasePath, openFlags);
        }

        public void CreateTable<T>()
        {
            var map = TableMap.Of(typeof(T));
            var columns = map.Columns.Select(c => $"\"{c.Name}\" {c.SqlType}"
                + (c == map.Key ? " PRIMARY KEY" : "")
                + (c == map.Key && map.AutoIncrement ? " AUTOINCREMENT" : ""));
            // An existing table is left unchanged, so a property added later gets no column,
            // whereas SQLite.Net's CreateTable adds missing columns to an existing table.
            Execute($"CREATE TABLE IF NOT EXISTS \"{map.Name}\" ({string.Join(", ", columns)})");
        }

        public int Insert(object obj)
        {
            var map = TableMap.Of(obj.GetType());
            var columns = map.Columns.Where(c => !(c == map.Key && map.AutoIncrement)).ToList();
            var sql = $"INSERT INTO \"{map.Name}\" ({string.Join(", ", columns.Select(c => $"\"{c.Name}\""))}) "
                + $"VALUES ({string.Join(", ", columns.Select((c, i) => "$p" + i))})";
            lock (_connection)
            {
                int count = Execute(sql, columns.Select(c => c.Read(obj)).ToArray());
                if (map.AutoIncrement)
                {
                    var id = Convert.ToInt64(Command("SELECT last_insert_rowid()").ExecuteScalar());
                    map.Key.Write(obj, id);
                }
                return count;
            }
        }

        public int Update(object obj)
        {
            var map = TableMap.Of(obj.GetType());
            var columns = map.Columns.Where(c => c != map.Key).ToList();
            var sql = $"UPDATE \"{map.Name}\" SET {string.Join(", ", columns.Select((c, i) => $"\"{c.Name}\" = $p{i}"))} "
                + $"WHERE \"{map.Key.Name}\" = $p{columns.Count}";
            var values = columns.Select(c => c.Read(obj)).Concat(new[] { map.Key.Read(obj) }).ToArray();
            return Execute(sql, values);
        }

        public int Delete(object obj)
        {
            var map = TableMap.Of(obj.GetType());
            return Execute($"DELETE FROM \"{map.Name}\" WHERE \"{map.Key.Name}\" = $p0", map.Key.Read(obj));
        }

        public int DeleteAll<T>()
        {
            return Execute($"DELETE FROM \"{TableMap.Of(typeof(T)).Name}\"");
        }

        /// <summary>
        /// Returns every row loaded into a list, so LINQ over it runs in memory, unlike SQLite.Net,
        /// whose Table gives a TableQuery that turns Where, OrderBy and the like into SQL.
        /// </summary>
        public List<T> Table<T>() where T : new()
        {
            var map = TableMap.Of(typeof(T));
            var rows = new List<T>();
            lock (_connection)
            {
                using (var reader = Command($"SELECT * FROM \"{map.Name}\"").ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new T();
                        foreach (var column in map.Columns)
                        {
                            column.Write(row, reader[column.Name]);
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Takes a plain Func and filters the loaded rows, where SQLite.Net's Find takes an
        /// expression and queries by it in SQL.
        /// </summary>
        public T Find<T>(Func<T, bool> predicate) where T : new()
        {
            return Table<T>().FirstOrDefault(predicate);
        }

        public void Dispose()
        {
            _connection.Dispose();
        }

        private int Execute(string sql, params object[] values)
        {
            lock (_connection)
            {
                var command = Command(sql);
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("$p" + i, values[i] ?? DBNull.Value);
                }
                return command.ExecuteNonQuery();
            }
        }

        private SqliteCommand Command(string sql)
        {
            var command = _connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        private class TableMap
        {
            private static readonly Dictionary<Type, TableMap> Maps = new Dictionary<Type, TableMap>();

            public string Name;
            public List<Column> Columns;
            public Column Key;
            public bool AutoIncrement;

            public static TableMap Of(Type type)
            {
                lock (Maps)
                {
                    if (!Maps.TryGetValue(type, out var map))
                    {
                        var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                            .Where(p => p.CanRead && p.CanWrite && p.GetCustomAttribute<IgnoreAttribute>() == null)
                            .ToList();
                        var key = properties.FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);
                        map = new TableMap
                        {
                            Name = type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name,
                            Columns = properties.Select(p => new Column(p)).ToList(),
                            AutoIncrement = key?.GetCustomAttribute<AutoIncrementAttribute>() != null
                        };
                        map.Key = map.Columns.FirstOrDefault(c => c.Property == key);
                        Maps[type] = map;
                    }
                    return map;
                }
            }
        }

        private class Column
        {
            public readonly PropertyInfo Property;

            public Column(PropertyInfo property)
            {
                Property = property;
            }

            public string Name => Property.Name;

            private Type Type => Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;

            public string SqlType
            {
                get
                {
                    if (Type == typeof(string)) return "TEXT";
                    if (Type == typeof(float) || Type == typeof(double) || Type == typeof(decimal)) return "REAL";
                    return "INTEGER";
                }
            }

            public object Read(object obj)
            {
                var value = Property.GetValue(obj);
                if (value is DateTime date) return date.Ticks;
                if (value is bool flag) return flag ? 1 : 0;
                return value;
            }

            public void Write(object obj, object value)
            {
                if (value == null || value is DBNull)
                {
                    Property.SetValue(obj, null);
                    return;
                }
                object converted = Type == typeof(DateTime)
                    ? new DateTime(Convert.ToInt64(value))
                    : Convert.ChangeType(value, Type);
                Property.SetValue(obj, converted);
            }
        }
    }
}
