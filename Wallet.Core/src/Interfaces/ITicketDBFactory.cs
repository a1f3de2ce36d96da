/*
 * Creates a TicketDB for the given database path.
 */
using Wallet.Core.Services;

namespace Wallet.Core.Interfaces
{
    public interface ITicketDBFactory
    {
        TicketDB Create(string path);
    }
}
