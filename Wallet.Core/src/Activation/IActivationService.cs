using Wallet.Core.Models;

namespace Wallet.Core.Activation
{
    public interface IActivationService
    {
        /// <summary>
        /// Updates the given ticket's UI representation based on a set of rules
        /// </summary>
        /// <param name="ticket">The ticket to update</param>
        IActivationResult Update(Ticket ticket);
    }
}
