/*
 * Date helpers the activation rules use to compare tickets by calendar day and against a cutoff in
 * the early hours after a given day.
 */
using System;

namespace Wallet.Core.Activation
{
    public static class Extenders
    {
        /// <summary>
        /// Drops the time of day and builds a new value whose Kind is Unspecified.
        /// </summary>
        public static DateTime Today(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day);
        }

        public static DateTime Midday(this DateTime date)
        {
            return date.Today() + TimeSpan.FromHours(12);
        }

        /// <summary>
        /// Twenty minutes before the given time, keeping its time of day.
        /// </summary>
        public static DateTime Reserved(this DateTime date)
        {
            return date - TimeSpan.FromMinutes(20);
        }

        /// <summary>
        /// Always 04:30 on the following day; for example, any time on the 10th gives the 11th at
        /// 04:30.
        /// </summary>
        public static DateTime Cutoff(this DateTime date)
        {
            return date.Today()
                + TimeSpan.FromDays(1) // midnight tonight
                + TimeSpan.FromHours(4)
                + TimeSpan.FromMinutes(30);
        }

        /// <summary>
        /// Midnight at the start of the day three days after the given date.
        /// </summary>
        public static DateTime Grace(this DateTime date)
        {
            return date.Today() + TimeSpan.FromDays(3);
        }
    }
}
