/*
 * MessagingCenter message sent once when a multi-day ticket's window opens while it is still not
 * activated.
 */
using Wallet.Core.Models;

namespace Wallet.Core.Notifications
{
	public class TicketValidButHasNotBeenActivatedNotification : Notification
    {
        public TicketValidButHasNotBeenActivatedNotification(Ticket sender) : base(sender)
        {
        }
    }
}
