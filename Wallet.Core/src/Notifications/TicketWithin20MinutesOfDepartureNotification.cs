/*
 * MessagingCenter message sent once during the twenty minutes before a one-day ticket's departure
 * time.
 */
using Wallet.Core.Models;

namespace Wallet.Core.Notifications
{
	public class TicketWithin20MinutesOfDepartureNotification : Notification
    {
        public TicketWithin20MinutesOfDepartureNotification(Ticket sender) : base(sender)
        {
        }
    }
}
