/*
 * Builds a Leg step by step. The constructor creates one Leg, and each With method writes a single
 * field of it and returns the same builder, so calls can be chained in any order.
 */
namespace Wallet.Core.Models
{
    public class LegBuilder
    {
        private Leg _leg;

        public LegBuilder()
        {
            _leg = new Leg();
        }

        /// <summary>
        /// No value is checked, so null or empty strings are stored as given. Calling the same With
        /// method twice keeps the last value.
        /// </summary>
        public LegBuilder WithNrsRef(string nrsRef)
        {
            _leg.NRSRef = nrsRef;
            return this;
        }

        public LegBuilder WithTrainId(string trainID)
        {
            _leg.TrainID = trainID;
            return this;
        }

        public LegBuilder WithCoach(string coach)
        {
            _leg.Coach = coach;
            return this;
        }

        public LegBuilder WithSeat(string seat)
        {
            _leg.Seat = seat;
            return this;
        }

        public LegBuilder WithOriginNlc(string originNLC)
        {
            _leg.OriginNLC = originNLC;
            return this;
        }

        public LegBuilder WithOrigDesc(string origDesc)
        {
            _leg.OrigDesc = origDesc;
            return this;
        }

        public LegBuilder WithDestNlc(string destNLC)
        {
            _leg.DestNLC = destNLC;
            return this;
        }

        public LegBuilder WithDestDesc(string destDesc)
        {
            _leg.DestDesc = destDesc;
            return this;
        }
    }
}
