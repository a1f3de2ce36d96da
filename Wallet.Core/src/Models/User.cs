/*
 * SQLite row holding user content as a string, a numeric version and an email, keyed by
 * auto-incremented Id.
 */
using SQLite.Net.Attributes;

namespace Wallet.Core.Models
{
    [Table("User")]
    public class User
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Content { get; set; }

        public float Version { get; set; }

        public string Email { get; set; }
    }
}
