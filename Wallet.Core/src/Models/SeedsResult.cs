/*
 * Outcome of fetching seeds: a success flag, whether they came from cache, and the list of seeds.
 */
using System.Collections.Generic;

namespace Wallet.Core.Models
{
    public class SeedsResult
    {
        public bool Success { get; set; }

        public bool FromCache { get; set; }

        public List<Seed> Seeds { get; set; }
    }
}
