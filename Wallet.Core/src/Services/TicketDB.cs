/*
 * Opens or creates a SQLite database at the given path, serialised by full mutex, and creates the
 * four tables if missing.
 */
using SQLite.Net;
using SQLite.Net.Interop;
using Wallet.Core.Models;

namespace Wallet.Core.Services
{
    public class TicketDB : SQLiteConnection
	{
		public TicketDB (ISQLitePlatform sqlitePlatform, string path)
			: base (sqlitePlatform, path, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex)
		{
			CreateTable<Manifest>();
			CreateTable<UserAttributes>();
			CreateTable<Seed>();
			CreateTable<Stations>();
		}
	}
}
