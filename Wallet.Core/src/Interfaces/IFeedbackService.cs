/*
 * Sends a user's feedback message asynchronously and returns a string result.
 */
using System.Threading.Tasks;

using System.Net.Http;

using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
    public interface IFeedbackService
    {
		Task<string> SendEmail(string feedbackMessage, UserAttributes currentUser);
    }
}
