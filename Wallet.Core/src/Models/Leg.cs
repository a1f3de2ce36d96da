/*
 * One leg of a passenger's journey: reference, train, coach, seat, origin and destination codes
 * with descriptions, and whether a seat is reserved.
 */
namespace Wallet.Core.Models
{
    public class Leg
    {
        public string NRSRef { get; set; }
        public string TrainID { get; set; }
        public string Coach { get; set; }
        public string Seat { get; set; }
        public string OriginNLC { get; set; }
        public string OrigDesc { get; set; }
        public string DestNLC { get; set; }
        public string DestDesc { get; set; }
        public bool IsReserved { get; set; }
    }
}
