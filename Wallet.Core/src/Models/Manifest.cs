/*
 * Stores a ticket as a SQLite row. The whole ticket is kept as JSON, with its activation and
 * reminder state repeated in separate columns. The two explicit casts convert between this row and
 * a Ticket. Converting back deserializes the JSON and then copies the column values on top, so the
 * columns override whatever state the JSON holds.
 */
using System;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Wallet.Core.Models
{
    /// <summary>
    /// Row mapped to the Manifest table; Id is the auto-incremented key.
    /// </summary>
    [Table("Manifest")]
    public class Manifest
    {
        [AutoIncrement, PrimaryKey]
        public int Id { get; set; }
        public string Version { get; set; }

        public string Ref { get; set; }
        public string Direction { get; set; }
        public string Origin { get; set; }

        public string Ticket { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Joins issuer reference, direction and origin description into one identifying string;
        /// Ignore keeps it out of the table.
        /// </summary>
        [Ignore]
        public string UniqueKey => $"{Ref}-{Direction}-{Origin}";

        public bool IsActivated { get; set; }
        public DateTime ActivationDate { get; set; }

        public bool HasScheduledLocalNotificationForDepartureMessageNotification { get; set; }
        public bool HasRemindedUserPriorToDeparture { get; set; }
        public bool HasRemindedUserTicketIsValidButNotBeenActivated { get; set; }
        public bool HasBeenClaimed { get; set; }

        /// <summary>
        /// The stored JSON must describe a ticket. Afterwards all five state fields are overwritten
        /// from the columns, so a state update saved only in the columns still takes effect.
        /// </summary>
        public static explicit operator Ticket(Manifest manifest)
        {
            var ticket = JsonConvert.DeserializeObject<Ticket>(manifest.Ticket);
            ticket.IsActivated = manifest.IsActivated;
            ticket.ActivationDate = manifest.ActivationDate;
            ticket.HasScheduledLocalNotificationForDepartureMessageNotification = manifest.HasScheduledLocalNotificationForDepartureMessageNotification;
            ticket.HasRemindedUserPriorToDeparture = manifest.HasRemindedUserPriorToDeparture;
            ticket.HasRemindedUserTicketIsValidButNotBeenActivated = manifest.HasRemindedUserTicketIsValidButNotBeenActivated;
            ticket.HasBeenClaimed = manifest.HasBeenClaimed;
            return ticket;
        }

        /// <summary>
        /// Id is left at its default and Email is not set. Version is always 1.0. Ref and Origin
        /// are taken from IssuerRef and OrigDesc. The state fields are stored both in their own
        /// columns and inside the serialized JSON.
        /// </summary>
        public static explicit operator Manifest(Ticket ticket)
        {
            return new Manifest
            {
                Ref = ticket.IssuerRef,
                Direction = ticket.Direction,
                Origin = ticket.OrigDesc,
                Version = "1.0",

                ActivationDate = ticket.ActivationDate,
                IsActivated = ticket.IsActivated,

                HasScheduledLocalNotificationForDepartureMessageNotification = 
                    ticket.HasScheduledLocalNotificationForDepartureMessageNotification,
                HasRemindedUserPriorToDeparture = ticket.HasRemindedUserPriorToDeparture,
                HasRemindedUserTicketIsValidButNotBeenActivated = 
                    ticket.HasRemindedUserTicketIsValidButNotBeenActivated,
                HasBeenClaimed = ticket.HasBeenClaimed,

                Ticket = JsonConvert.SerializeObject(ticket)
            };
        }
    }
}
