/*
 * Derives a byte array once from a ticket number and a seed. It then reuses that array for every
 * date it is given, and DateToColourConverter computes the colours.
 */
using System;

namespace Wallet.Core.RSP
{
    public class ColourGenerator
    {
        private readonly byte[] topSecretArray;

        public ColourGenerator(string eTicketNumber, byte[] currentSeed)
        {
            topSecretArray = TopSecretArrayGenerator.GenerateTopSecretArray(eTicketNumber, currentSeed);
        }

        public int[] GenerateColoursFromDate(DateTime nowUtc)
        {
            return DateToColourConverter.GenerateColoursFromDate(topSecretArray, nowUtc);
        }
    }
}
