/*
 * SQLite row of a user's profile and session details keyed by email, with a computed full name and
 * an explicit cast from a login response.
 */
using SQLite.Net.Attributes;

namespace Wallet.Core.Models
{
    [Table("UserAttributes")]
    public class UserAttributes
    {
        [PrimaryKey]
        public string Email { get; set; }

        public string Pin { get; set; }
        public string DeviceName { get; set; }
        public string Guid { get; set; }
        public string MobileNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhotocardId { get; set; }
        public string PostCode { get; set; }
        public string SessionToken { get; set; }
        public bool IsLoggedIn { get; set; }

        /// <summary>
        /// Not stored. Null names become empty text, so a user with only LastName set gets a
        /// leading space.
        /// </summary>
        [Ignore]
        public string FullName => $"{FirstName} {LastName}";

        /// <summary>
        /// Copies only email, first name, last name and title. A null response, or a null Response
        /// inside it, gives an object with every field unset, including the Email key. Pin, session
        /// token and the other fields are never filled here.
        /// </summary>
        public static explicit operator UserAttributes(LoginResponse response)
        {
            var userAttributes = new UserAttributes();

            if (response != null && response.Response != null)
            {
                userAttributes.Email = response.Response.Email;
                userAttributes.FirstName = response.Response.FirstName;
                userAttributes.LastName = response.Response.LastName;
                userAttributes.Title = response.Response.Title;
            }

            return userAttributes;
        }
    }
}
