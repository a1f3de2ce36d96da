/*
 * MessagingCenter message carrying a Ticket that was just marked activated and stored.
 */
using Wallet.Core.Models;

namespace Wallet.Core.Notifications
{
    public class TicketHasBeenActivatedNotification : Notification
    {
        public TicketHasBeenActivatedNotification(Ticket sender) : base(sender)
        {
        }
    }
}
