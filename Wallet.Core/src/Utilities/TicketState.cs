namespace Wallet.Core.Utilities
{
    public enum TicketState
    {
        /// State used when a ticket has been marked as activated
        Activated,

        /// State used when ticket has not been marked as activated, but the activation does not need
        /// to be confirmed by the user
        TooEarlyForActivation,

		/// State used when ticket will need to be activated by the user when they are notified
		ActivationAllowed,

        /// State used when a ticket is activated and was not used at any point in the "current" stage
        GracePeriodActivatedTicket,

        /// State used when ticket not activated, and was not used at any point in the "current" stage
        GracePeriodTicketNotActivated,

        /// State used when a ticket has expired (according to the previous stages)
        Expired,
    }
}
