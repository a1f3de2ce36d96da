/*
 * MessagingCenter message carrying a Ticket that was just marked not activated and stored.
 */
using Wallet.Core.Models;

namespace Wallet.Core.Notifications
{
    public class TicketHasBeenDeactivatedNotification : Notification
    {
        public TicketHasBeenDeactivatedNotification(Ticket sender) : base(sender)
        {
        }
    }
}
