/*
 * Outcome of a login attempt, where Failure is the zero default value.
 */
namespace Wallet.Core.Models
{
	public enum LoginResult
	{
		Failure = 0,
         Error,
		Success
	}
}
