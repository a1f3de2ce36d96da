/*
 * MessagingCenter message carrying the Ticket whose departure notification should be scheduled for
 * a later time.
 */
using Wallet.Core.Models;

namespace Wallet.Core.Notifications
{
	public class ScheduleLocalNotificationForDepartureNotification : Notification
    {
        public ScheduleLocalNotificationForDepartureNotification(Ticket sender) : base(sender)
        {
        }
    }
}
