/*
 * Holds a case's journey and ticket details as plain settable properties: times and dates as
 * DateTime, stations and references as strings, and classes, types and counts as integers.
 */
using System;

namespace TOCrmDataContracts
{
    public class DelayRepayCaseRequestCase
    {
        /// <summary>
        /// Date case submitted via web. 
        /// </summary>
        public DateTime DateLogged { get; set; }
        public string JourneyDepartureStation { get; set; }
        public string JourneyDestinationStation { get; set; }
        public DateTime JourneyScheduledDepartureTime { get; set; }
        public int JourneyStatedDelay { get; set; }
        public string JourneyViaStation { get; set; }
        public string TicketDepartureStation { get; set; }
        public int TicketClass { get; set; }
        public string TicketDestinationStation { get; set; }
        public string TicketLocationCode { get; set; }
        public string TicketReference { get; set; }
        public string TicketNumber { get; set; }
        public int TicketNoDaysValid { get; set; }
        /// <summary>
        /// Decimal keeps amounts exact and avoids binary floating-point rounding.
        /// </summary>
        public decimal TicketValue { get; set; }
        public DateTime TicketValidTo { get; set; }
        public DateTime TicketValidFrom { get; set; }
        /// <summary>
        /// Like TicketClass, this is a bare integer code, and nothing here maps it to a name.
        /// </summary>
        public int TicketType { get; set; }
    }
}
