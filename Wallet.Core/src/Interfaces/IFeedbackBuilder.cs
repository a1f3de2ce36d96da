/*
 * Turns a feedback message and the current user's attributes into an EmailModel.
 */
using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
    public interface IFeedbackBuilder
    {
        EmailModel Build(string message, UserAttributes currentUser);
    }
}
