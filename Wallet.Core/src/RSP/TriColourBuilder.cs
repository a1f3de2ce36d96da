/*
 * Collects a ticket's issuer reference and a seed through chained calls. Build passes both to
 * ColourGenerator with the current UTC time to produce the colour values.
 */
using System;
using Wallet.Core.Models;

namespace Wallet.Core.RSP
{
    public class TriColourBuilder
    {
        private string _reference;
        private byte[] _seed;
        public TriColourBuilder()
        {
            
        }

        public TriColourBuilder WithTicket(Ticket ticket)
        {
            _reference = ticket.IssuerRef;
            return this;
        }

        public TriColourBuilder WithSeed(byte[] seed)
        {
            _seed = seed;
            return this;
        }

        /// <summary>
        /// Fields are passed as they are, so they are null unless WithTicket and WithSeed were
        /// called.
        /// </summary>
        public int[] Build()
        {
            return new ColourGenerator(_reference, _seed).GenerateColoursFromDate(DateTime.UtcNow);
        }
    }
}
