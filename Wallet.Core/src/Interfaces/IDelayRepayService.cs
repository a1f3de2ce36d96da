/*
 * Delay-repay claims for a ticket and a delay in minutes: boolean create calls, optionally with
 * origin and destination CRS codes, or submissions that return response types.
 */
using Wallet.Core.Models;
using System.Threading.Tasks;
using TOCrmDataContracts;

namespace Wallet.Core.Interfaces
{
    public interface IDelayRepayService
    {
        Task<bool> CreateDelay(Ticket myTicket, int delayMinutes);

        Task<bool> CreateDelay(string originCRS, string destinationCRS, Ticket myTicket, int delayMinutes);

        Task<DelayRepayCaseResponse> SubmitDelay(DelayRepayCaseRequest myRequest);

        Task<DelayRepayResponse> Submit(Ticket myTicket, int delayMinutes);
    }
}
