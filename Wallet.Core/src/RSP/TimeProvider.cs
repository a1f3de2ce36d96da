/*
 * Abstract source of the current date and time, implemented by subclasses.
 */
using System;

namespace Wallet.Core.RSP
{
    public abstract class TimeProvider
    {
        public abstract DateTime CurrentCalendar();
    }
}
