/*
 * Passenger data: a numeric AdultChild value, a name and that passenger's journey legs.
 */
using System.Collections.Generic;

namespace Wallet.Core.Models
{
    public class Passenger
    {
        public int AdultChild { get; set; }

        public string Name { get; set; }

        public IEnumerable<Leg> Legs { get; set; }
    }
}
