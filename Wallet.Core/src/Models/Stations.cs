/*
 * SQLite row storing a stations payload as one Body string with a success flag, keyed by
 * auto-incremented Id.
 */
using SQLite.Net.Attributes;

namespace Wallet.Core.Models
{
    [Table("Stations")]
    public class Stations
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Body { get; set; }
        public bool Success { get; set; }
    }
}
