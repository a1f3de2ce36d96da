/*
 * Builds a ticket with empty booking and issuer references through TicketBuilder and then discards
 * it.
 */
namespace Wallet.Core
{
    using Models;

    public class Thing
    {
        public void DoSomething()
        {
            var builder = new TicketBuilder();
            var ticket = builder
                .WithBookingRef(string.Empty)
                .WithIssuerRef(string.Empty)
                .Build();
        }
    }
}
