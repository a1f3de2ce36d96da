/*
 * Builds request Uris from extra path parts, and a login Uri from credentials.
 */
using System;

namespace Wallet.Core.Interfaces
{
	public interface IEndpointBuilder
	{
		Uri Build(params string[] extras);

		Uri BuildLogin(string email, string password);
    }
}
