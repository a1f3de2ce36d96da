/*
 * Deserialised station response: success flag plus nested station entry lists.
 */
using System.Collections.Generic;

namespace Wallet.Core.Services
{
    public class StationResult
	{
		public bool Success { get; set; }

		public List<List<List<string>>> StationList { get; set; }
	}
}
