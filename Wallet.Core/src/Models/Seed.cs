/*
 * SQLite row holding a seed string and the dates it is valid from and to, keyed by an
 * auto-incremented Id.
 */
using System;
using SQLite.Net.Attributes;

namespace Wallet.Core.Models
{
    [Table("Seed")]
    public class Seed
    {
        [AutoIncrement, PrimaryKey]
        public int Id { get; set; }

        public string SeedValue { get; set; }

        public DateTime ValidFromDate { get; set; }

        public DateTime ValidToDate { get; set; }
    }
}
