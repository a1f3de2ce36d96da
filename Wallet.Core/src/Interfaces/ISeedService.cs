/*
 * Initialises seed data asynchronously, then returns seed bytes for a given date or without one.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using Wallet.Core.Models;

using Wallet.Core.Interfaces;

namespace Wallet.Core.Interfaces
{
    public interface ISeedService
    {
		Task<bool> Initialise();

		byte[] GetCurrentSeed(DateTime date);

		byte[] GetCurrentSeed();
	}
}
