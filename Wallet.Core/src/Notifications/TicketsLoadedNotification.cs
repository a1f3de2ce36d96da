/*
 * Carries only its sender, telling receivers that tickets loaded and which object loaded them.
 */
namespace Wallet.Core.Notifications
{
    public class TicketsLoadedNotification : Notification
    {
        public TicketsLoadedNotification(object sender) : base(sender)
        {
        }
    }
}
