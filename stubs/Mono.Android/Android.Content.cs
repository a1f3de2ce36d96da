// Stand-in for Xamarin.Android's Android.Content, Android.Database and Android.OS (Mono.Android is not
// available here): only what the libraries call; a database is a real SQLite file.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Microsoft.Data.Sqlite;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public virtual Res.Resources Resources { get; } = new Res.Resources();

        public string GetString(int resId)
        {
            return Res.Resources.String(resId);
        }

        public virtual void StartActivity(Intent intent)
        {
            App.Instrumentation.Start(this, intent);
        }
    }

    public class Intent : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _extras = new Dictionary<string, object>();

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            Context = packageContext;
            Type = type;
        }

        /// The context that made the intent and the activity class it starts.
        public Context Context { get; private set; }

        public Type Type { get; private set; }

        public string Action { get; private set; }

        public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";

        public Intent PutExtra(string name, int value)
        {
            _extras[name] = value;
            return this;
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return _extras.TryGetValue(name, out var value) && value is int number ? number : defaultValue;
        }

        public Intent PutExtra(string name, string value)
        {
            _extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name)
        {
            return _extras.TryGetValue(name, out var value) ? value as string : null;
        }
    }
}

namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android.Database.Sqlite
{
    public abstract class SQLiteOpenHelper : Java.Lang.Object
    {
        protected SQLiteOpenHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnCreate(SQLiteDatabase db);

        public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
    }

    /// A SQLite database file, through Microsoft.Data.Sqlite.
    public sealed class SQLiteDatabase : Java.Lang.Object
    {
        private readonly SqliteConnection _connection;

        private SQLiteDatabase(string path)
        {
            _connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            _connection.Open();
            Path = path;
        }

        public interface ICursorFactory
        {
        }

        public string Path { get; private set; }

        public int Version
        {
            get { return Convert.ToInt32(Command("PRAGMA user_version").ExecuteScalar()); }
            set { Command($"PRAGMA user_version = {value}").ExecuteNonQuery(); }
        }

        /// <summary>
        /// The cursor factory argument is ignored, since every query here returns the same
        /// in-memory cursor, while Android uses a non-null factory to build its cursors.
        /// </summary>
        public static SQLiteDatabase OpenOrCreateDatabase(string path, ICursorFactory factory)
        {
            return new SQLiteDatabase(path);
        }

        public void ExecSQL(string sql)
        {
            Command(sql).ExecuteNonQuery();
        }

        public ICursor RawQuery(string sql, string[] selectionArgs)
        {
            var command = Command(sql);
            for (int i = 0; selectionArgs != null && i < selectionArgs.Length; i++)
            {
                // Arguments are bound by name as $1, $2 and so on, so the SQL must use those
                // names. Android instead binds selectionArgs to the ? placeholders in order.
                command.Parameters.AddWithValue("$" + (i + 1), selectionArgs[i]);
            }
            var rows = new List<string[]>();
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    rows.Add(Enumerable.Range(0, reader.FieldCount).Select(c => reader.IsDBNull(c) ? null : Convert.ToString(reader.GetValue(c))).ToArray());
                }
            }
            return new Cursor(rows);
        }

        public void Close()
        {
            _connection.Dispose();
        }

        private SqliteCommand Command(string sql)
        {
            var command = _connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        private sealed class Cursor : ICursor
        {
            private readonly List<string[]> _rows;
            private int _position = -1;

            public Cursor(List<string[]> rows)
            {
                _rows = rows;
            }

            public int Count => _rows.Count;

            public bool MoveToNext() => ++_position < _rows.Count;

            public string GetString(int columnIndex) => _rows[_position][columnIndex];

            /// <summary>
            /// There is nothing to release, because every row was copied into memory when the query
            /// ran. An Android cursor frees its window and database resources here.
            /// </summary>
            public void Close()
            {
            }
        }
    }
}

namespace Android.Database
{
    public interface ICursor
    {
        int Count { get; }

        bool MoveToNext();

        string GetString(int columnIndex);

        void Close();
    }
}

namespace Android.OS
{
    public static class BatteryManager
    {
        public const string ExtraLevel = "level";
        public const string ExtraScale = "scale";
    }

    /// The stand-in's device, which a host (an example or a test) sets up: whether it has a
    /// network, and the folder where apps keep their files.
    public static class StandInDevice
    {
        public static bool IsConnected { get; set; } = true;

        public static string FilesDir { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stand-in-device", "files");
    }
}
