/*
 * Creates an ITicketRepository through a parameterless Create method.
 */
namespace Wallet.Core.Interfaces
{
    public interface ITicketRepositoryFactory
    {
        ITicketRepository Create();
    }
}
