// Stand-in for SQLite.Net-PCL's async namespace (not served). Wallet.Core names it in a using
// directive and calls nothing in it; this one type makes the namespace exist.
namespace SQLite.Net.Async
{
    internal static class SQLiteAsyncNamespace
    {
    }
}
