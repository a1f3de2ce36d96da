// Stand-in for SQLite.Net-PCL's platform layer (not served): the platform opens the SQLite file
// through Microsoft.Data.Sqlite on this machine.
using System;
using Microsoft.Data.Sqlite;

namespace SQLite.Net.Interop
{
    [Flags]
    public enum SQLiteOpenFlags
    {
        ReadOnly = 1,
        ReadWrite = 2,
        Create = 4,
        FullMutex = 0x10000
    }

    public interface ISQLitePlatform
    {
        SqliteConnection Open(string path, SQLiteOpenFlags flags);
    }

    public class SQLitePlatform : ISQLitePlatform
    {
        public SqliteConnection Open(string path, SQLiteOpenFlags flags)
        {
            // FullMutex is ignored here, unlike SQLite, where it serializes use of the connection.
            var mode = SqliteOpenMode.ReadOnly;
            if (flags.HasFlag(SQLiteOpenFlags.ReadWrite))
            {
                mode = flags.HasFlag(SQLiteOpenFlags.Create) ? SqliteOpenMode.ReadWriteCreate : SqliteOpenMode.ReadWrite;
            }

            var builder = new SqliteConnectionStringBuilder { DataSource = path, Mode = mode, Pooling = false };
            var connection = new SqliteConnection(builder.ToString());
            connection.Open();
            return connection;
        }
    }
}
