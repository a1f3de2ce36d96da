using System;

namespace Wallet.Core.Activation
{
    public static class Extenders
    {
        public static DateTime Today(this DateTime date)
        {
            var today = new DateTime(date.Year, date.Month, date.Day);

            return today;
        }

        public static DateTime Midday(this DateTime date)
        {
            var midday = date.Today() + TimeSpan.FromHours(12);

            return midday;
        }

        public static DateTime Reserved(this DateTime date)
        {
            var reserved = date - TimeSpan.FromMinutes(20);

            return reserved;
        }

        public static DateTime Cutoff(this DateTime date)
        {
            var cutOff = date.Today();
            cutOff += TimeSpan.FromDays(1) // midnight tonight
                + TimeSpan.FromHours(4)
                + TimeSpan.FromMinutes(30);

            return cutOff;
        }

        public static DateTime Grace(this DateTime date)
        {
            var grace = date.Today();
            grace += TimeSpan.FromDays(3);

            return grace;
        }
    }
}
