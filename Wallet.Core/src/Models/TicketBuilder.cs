/*
 * Fills in a single Ticket through chained calls. Each With method sets one property on the shared
 * ticket and returns the same builder, so calls can run in any order and a later call for the same
 * property overwrites an earlier one. Build hands back that same ticket rather than a copy. None
 * of the activation or reminder fields are set here, so they keep whatever values a new Ticket
 * starts with.
 */
namespace Wallet.Core.Models
{
    using System;

    public class TicketBuilder
    {
        /// <summary>
        /// The one ticket every call writes into; it is created with the builder and never
        /// replaced.
        /// </summary>
        private readonly Ticket _ticket;

        public TicketBuilder()
        {
            _ticket = new Ticket();
        }

        public TicketBuilder WithIssuerRef(string issuerRef)
        {
            _ticket.IssuerRef = issuerRef;

            return this;
        }

        public TicketBuilder WithBookingRef(string bookingRef)
        {
            _ticket.BookingRef = bookingRef;

            return this;
        }

        public TicketBuilder WithTicketStatus(string ticketStatus)
        {
            _ticket.TicketStatus = ticketStatus;

            return this;
        }

        /// <summary>
        /// The value is stored as given; no other date on the ticket is checked against it.
        /// </summary>
        public TicketBuilder WithCancellationDate(DateTime cancellationDate)
        {
            _ticket.CancellationDate = cancellationDate;

            return this;
        }

        public TicketBuilder WithDirection(string direction)
        {
            _ticket.Direction = direction;

            return this;
        }

        /// <summary>
        /// TravelDateFrom and TravelDateUntil form the day range AutoActivatableRule checks when
        /// activating tickets that do not need manual activation.
        /// </summary>
        public TicketBuilder WithTravelDateFrom(DateTime travelDateFrom)
        {
            _ticket.TravelDateFrom = travelDateFrom;

            return this;
        }

        /// <summary>
        /// Stored as given; nothing here checks that it falls on or after TravelDateFrom.
        /// </summary>
        public TicketBuilder WithTravelDateUntil(DateTime travelDateUntil)
        {
            _ticket.TravelDateUntil = travelDateUntil;

            return this;
        }

        public TicketBuilder WithOrigNLC(string travelOrigNLC)
        {
            _ticket.OrigNLC = travelOrigNLC;

            return this;
        }

        public TicketBuilder WithOrigDesc(string travelOrigDesc)
        {
            _ticket.OrigDesc = travelOrigDesc;

            return this;
        }

        public TicketBuilder WithDestNLC(string travelDestNLC)
        {
            _ticket.DestNLC = travelDestNLC;

            return this;
        }

        public TicketBuilder WithDestDesc(string travelDestDesc)
        {
            _ticket.DestDesc = travelDestDesc;

            return this;
        }

        public TicketBuilder WithClass(string travelClass)
        {
            _ticket.Class = travelClass;

            return this;
        }

        public TicketBuilder WithClassDesc(string travelClassDesc)
        {
            _ticket.ClassDesc = travelClassDesc;

            return this;
        }

        public TicketBuilder WithTicketCode(string travelTicketCode)
        {
            _ticket.TicketCode = travelTicketCode;

            return this;
        }

        public TicketBuilder WithTicketDesc(string travelTicketDesc)
        {
            _ticket.TicketDesc = travelTicketDesc;

            return this;
        }

        public TicketBuilder WithRouteCode(string travelRouteCode)
        {
            _ticket.RouteCode = travelRouteCode;

            return this;
        }

        public TicketBuilder WithRouteDesc(string travelRouteDesc)
        {
            _ticket.RouteDesc = travelRouteDesc;

            return this;
        }

        public TicketBuilder WithRailCardCode(string travelRailCardCode)
        {
            _ticket.RailCardCode = travelRailCardCode;

            return this;
        }

        public TicketBuilder WithRailCardDesc(string travelRailCardDesc)
        {
            _ticket.RailCardDesc = travelRailCardDesc;

            return this;
        }

        /// <summary>
        /// Value is kept as a string exactly as passed, with no parsing.
        /// </summary>
        public TicketBuilder WithValue(string travelValue)
        {
            _ticket.Value = travelValue;

            return this;
        }

        /// <summary>
        /// Both barcode strings are stored unchanged; the builder does not check that they are
        /// present.
        /// </summary>
        public TicketBuilder WithBarcodeSmall(string travelBarcodeSmall)
        {
            _ticket.BarcodeSmall = travelBarcodeSmall;

            return this;
        }

        public TicketBuilder WithBarcodeLarge(string travelBarcodeLarge)
        {
            _ticket.BarcodeLarge = travelBarcodeLarge;

            return this;
        }

        /// <summary>
        /// Returns the builder's own instance, so With calls made after Build still change the
        /// returned ticket, and calling Build twice yields the same object.
        /// </summary>
        public Ticket Build() => _ticket;
    }
}
