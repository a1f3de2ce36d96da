/*
 * Defines a notification base that records which object raised it. A subclass adds a changeable
 * error kind, and NoSeed is the only kind declared.
 */
namespace Wallet.Core.Notifications
{
    public abstract class Notification
    {
        public object Sender { get; private set; }

        /// <summary>
        /// Sender's setter is private, so the value stays fixed after construction.
        /// </summary>
        public Notification(object sender)
        {
            Sender = sender;
        }
    }

    public class ErrorNotification : Notification
    {
        public enum ErrorType
        {
            NoSeed
        }

        public ErrorNotification(object sender, ErrorType aError) : base(sender)
        {
            _error = aError;
        }

        public ErrorType Error { get { return _error; } set { _error = value; } }

        private ErrorNotification.ErrorType _error;
    }
}
