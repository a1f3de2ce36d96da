/*
 * Computes three colours for a moment in time. Each colour is a palette entry chosen by a shared
 * pseudo-random generator, which is stirred with a key array and a truncated date. Colour i fades
 * from the pick for its current time slot toward the pick for the next slot, with slots of a day,
 * an hour and fifteen minutes. It is then blended with PULSE by a weight that cycles once per
 * second.
 */
using System;
using TinyIoC;

namespace Wallet.Core.RSP
{
    public static class DateToColourConverter
    {
        internal const int HOUR = 3600; // 60 * 60
        internal const int MIN = 60;

        internal const int PULSE = 0xffffff;
        internal const int PULSE_CYCLE = 1000;

        private static IPseudoRNG _tricolourPrng;
        
        static DateToColourConverter()
        {
            TIMESPAN = new[] { 24 * HOUR, HOUR, 15 * MIN };
            TABLE = new[]
            {
                0xff0000,
                0xffaa00,
                0xfffc00,
                0xbdff00,
                0x00ff03,
                0xaa013f,
                0x7f00c0,
                0x6465f2,
                0x25008d,
                0x0003ff,
                0xff00fc,
                0x008081,
                0x7f7f7f,
                0xc95f00,
                0x00cccc
            };

            // The generator is resolved once, in the static constructor. An IPseudoRNG must
            // therefore be registered in TinyIoCContainer.Current before this class is first used.
            _tricolourPrng = TinyIoCContainer.Current.Resolve<IPseudoRNG>();
        }


        internal static readonly int[] TIMESPAN;

        internal static readonly int[] TABLE;

        public static int[] GenerateColoursFromDate(byte[] topSecretArray, DateTime nowUtc)
        {
            var millisecond = (long)nowUtc.Millisecond;
            // Because % binds tighter than <<, this scales the millisecond to 0–1023. For example,
            // 250 ms gives (250 << 10) / 1000 = 256.
            var coeff = (int)((millisecond % PULSE_CYCLE << 10) / PULSE_CYCLE);
            // Folds the value into 512–1024, so brightness dips and recovers within each second.
            // For example, 256 becomes 768 and 700 stays 700.
            var brightnessCoeff = coeff < 512 ? 1024 - coeff : coeff;

            var colours = new int[3];
            for (var i = 0; i < colours.Length; i++)
            {
                colours[i] = Interpolate(
                    GenerateColour(topSecretArray, i, nowUtc, false),
                    GenerateColour(topSecretArray, i, nowUtc, true),
                    CalculateCoefficient(i, nowUtc));

                // A weight of 1024 leaves the colour unchanged, and 512 yields the midpoint
                // between it and PULSE.
                colours[i] = Interpolate(PULSE, colours[i], brightnessCoeff);
            }

            return colours;
        }

        private static int GenerateColour(byte[] topSecretArray, int truncationIndex, DateTime nowUtc, bool incrementByTimespan)
        {
            var roundedDate = TruncateDateTime(truncationIndex, nowUtc, incrementByTimespan);
            var packedDate = PackDate(roundedDate, truncationIndex);

            // Init runs before stirring, so the same key and packed date always select the same
            // palette entry.
            _tricolourPrng.Init();
            _tricolourPrng.StirRand(topSecretArray);
            _tricolourPrng.StirRand(packedDate);

            var nextRand = Math.Abs(_tricolourPrng.NextRand());
            return TABLE[nextRand % TABLE.Length];
        }

        private static int CalculateCoefficient(int i, DateTime nowUtc)
        {
            var totalSeconds = nowUtc.Hour * HOUR + nowUtc.Minute * MIN + nowUtc.Second;
            // Gives the position within slot i on a 0–1023 scale. For example, with i = 2 at
            // 10:07:30 (36450 s), 36450 % 900 = 450 and (450 << 10) / 900 = 512.
            return (totalSeconds % TIMESPAN[i] << 10) / TIMESPAN[i];
        }

        private static int Interpolate(int colour1, int colour2, int coefficient)
        {
            // Each channel moves from colour1 toward colour2 by coefficient/1024, adding 512
            // before the shift to round. For example, channels 0 and 200 at weight 512 give
            // (200*512 + 512) >> 10 = 100.
            var b = (((colour2 & 0xff) - (colour1 & 0xff))*coefficient + (1 << 9) >> 10) + (colour1 & 0xff) & 0xff;
            var g = (((colour2 >> 8 & 0xff) - (colour1 >> 8 & 0xff))*coefficient + (1 << 9) >> 10) + (colour1 >> 8 & 0xff) & 0xff;
            var r = (((colour2 >> 16 & 0xff) - (colour1 >> 16 & 0xff))*coefficient + (1 << 9) >> 10) + (colour1 >> 16 & 0xff) & 0xff;

            return b | (g << 8) | (r << 16);
        }

        private static DateTime TruncateDateTime(int truncationIndex, DateTime dateToRound, bool incrementByTimespan)
        {
            // We round down, so for the bevel offset effect it moves ahead a timespan
            var timeSpan = TimeSpan.FromSeconds(TIMESPAN[truncationIndex]);
            var utcDateTime = dateToRound.ToUniversalTime();
            var ticksToRound = utcDateTime.Ticks;
            // Subtracting the remainder floors to the slot boundary. For example, 10:07:30 with
            // 15-minute slots becomes 10:00:00, or 10:15:00 when incrementByTimespan is set.
            return new DateTime(ticksToRound - (ticksToRound % timeSpan.Ticks) + (incrementByTimespan ? timeSpan.Ticks : 0));
        }

        private static byte[] PackDate(DateTime date, int truncationIndex)
        {
            // Only the first eight bytes are filled, and bytes 8–15 stay zero. The slot index
            // keeps equal boundary times in different slot sizes from packing alike.
            var bytes = new byte[16];

            bytes[0] = (byte) ((date.Year >> 8) & 0xff);
            bytes[1] = (byte) ((date.Year >> 0) & 0xff);
            bytes[2] = (byte) (date.Month - 1);
            bytes[3] = (byte) date.Day;
            bytes[4] = (byte) date.Hour;
            bytes[5] = (byte) date.Minute;
            bytes[6] = (byte) date.Second;
            bytes[7] = (byte) truncationIndex;

            return bytes;
        }

    }
}
