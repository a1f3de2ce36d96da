/*
 * Holds one ticket as settable properties and works out state values from them on each read.
 * StartDate and ExpiryDate choose outbound or return dates by Direction and fall back to the
 * travel date range. IsAdult and IsReserved look only at the first passenger. IsActivated is the
 * only property that raises PropertyChanged, and it does so only when its value really changes.
 */
namespace Wallet.Core.Models
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    public class Ticket : INotifyPropertyChanged
    {
        public string IssuerRef { get; set; }
        public string BookingRef { get; set; }
        public string TicketStatus { get; set; }
        public DateTime? CancellationDate { get; set; }
        public string Direction { get; set; }
        public string DirectionDesc { get; set; }
        public DateTime TravelDateFrom { get; set; }
        public DateTime TravelDateUntil { get; set; }
        public string OrigNLC { get; set; }
        public string OrigCRS { get; set; }
        public string OrigDesc { get; set; }
        public string DestNLC { get; set; }
        public string DestCRS { get; set; }
        public string DestDesc { get; set; }
        public string Class { get; set; }
        public string ClassDesc { get; set; }
        public string TicketCode { get; set; }
        public string TicketDesc { get; set; }
        public string RouteCode { get; set; }
        public string RouteDesc { get; set; }
        public string RailCardCode { get; set; }
        public string RailCardDesc { get; set; }
        public string Value { get; set; }
        public string BarcodeSmall { get; set; }
        public string BarcodeLarge { get; set; }
        public string TicketPrice { get; set; }

        public bool RequiresManualActivation { get; set; }
        public int BarcodeDisplayGracePeriod { get; set; }
        public System.Collections.Generic.IEnumerable<Passenger> Passengers { get; set; }

        /// <summary>
        /// Any non-empty code counts, including one made only of spaces.
        /// </summary>
        public bool HasRailcard => !String.IsNullOrEmpty(RailCardCode);
        /// <summary>
        /// Only the first passenger decides. No passengers, an empty list or a null AdultChild all
        /// give 0, so such a ticket counts as adult; a first passenger with AdultChild 1 gives
        /// false.
        /// </summary>
        public bool IsAdult => (Passengers?.FirstOrDefault()?.AdultChild ?? 0) == 0;
        public DateTime ActivationDate { get; set; }

        private bool _isActivated;

        public bool IsActivated
        {
            get
            {
                return _isActivated;
            }

            set
            {
                // The comparison keeps repeated writes quiet: setting true on an already activated
                // ticket raises nothing, so listeners see one event per real change.
                if (_isActivated != value)
                {
                    _isActivated = value;
                    Notify("IsActivated");
                }
            }
        }

        // operational data
        public string OutMandatoryReservation { get; set; }
        public DateTime? OutStartDate { get; set; }
        public DateTime? OutExpiryDate { get; set; }
        public DateTime? RtnStartDate { get; set; }
        public DateTime? RtnExpiryDate { get; set; }

        public string RtnMandatoryReservation { get; set; }
        public string TicketPortion { get; set; }
        public string[] Validity { get; set; }
        public bool IsMandatory { get; set; }
        public string TermsAndConditions { get; set; }

        public bool IsColour { get; set; }
        public bool IsCurrent { get; set; }

        public enum TicketType { All, Current, Previous }

        /// <summary>
        /// Joins three fields with dashes: IssuerRef X1, Direction O and OrigDesc Leeds give
        /// X1-O-Leeds. A null part leaves an empty slot, as in X1--Leeds.
        /// </summary>
        public string UniqueKey => $"{IssuerRef}-{Direction}-{OrigDesc}";
        /// <summary>
        /// Reads only the first leg of the first passenger. A null or empty passenger list, or a
        /// first passenger with no legs, gives false.
        /// </summary>
        public bool IsReserved
        {
            get
            {
                var result = false;

                if (Passengers != null)
                {
                    var passenger = Passengers.FirstOrDefault();

                    if (passenger != null && passenger.Legs != null)
                    {
                        var leg = passenger.Legs.FirstOrDefault();

                        if (leg != null)
                        {
                            result = leg.IsReserved;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// This is a substring test, so any portion text containing RTN counts. Reading it needs
        /// TicketPortion to be set, because Contains is called on it directly.
        /// </summary>
        public bool IsReturn => TicketPortion.Contains("RTN");
        public bool IsOpen { get; set; }
        public bool IsOpenReturn => IsOpen && IsReturn;
        public bool IsSingle { get; set; }
        public bool IsAdvanced { get; set; }

        public string ValidityDesc { get; set; }
        public string GroupId { get; set; }
        public string GroupDestination { get; set; }
        public string GroupOrigin { get; set; }
        public int GroupingCount { get; set; }
        public bool IsMultileg => GroupingCount > 1;

        public DateTime StartDate
        {
            get
            {
                // Only R selects the return dates; O and every other value, including null, use
                // the outbound ones. Example: Direction R with RtnStartDate null returns
                // TravelDateFrom.
                switch (Direction)
                {
                    case "O":
                        return OutStartDate ?? TravelDateFrom;
                    case "R":
                        return RtnStartDate ?? TravelDateFrom;
                    default:
                        return OutStartDate ?? TravelDateFrom;
                }
            }
        }

        public DateTime ExpiryDate
        {
            get
            {
                // Makes the same choice as StartDate, with TravelDateUntil as the fallback when
                // the chosen expiry date is null.
                switch (Direction)
                {
                    case "O":
                        return OutExpiryDate ?? TravelDateUntil;
                    case "R":
                        return RtnExpiryDate ?? TravelDateUntil;
                    default:
                        return OutExpiryDate ?? TravelDateUntil;
                }
            }
        }

        public bool HasScheduledLocalNotificationForDepartureMessageNotification { get; set; }
        public bool HasRemindedUserPriorToDeparture { get; set; }
        public bool HasRemindedUserTicketIsValidButNotBeenActivated { get; set; }
        public bool HasBeenClaimed { get; set; }

        #region Events

        /// <summary>
        /// Starting with an empty delegate lets Notify invoke the event without a null check, even
        /// when nothing is subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void Notify(string property)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        #endregion
    }
}
