/*
 * Builds a Passenger through chained calls. Each call sets one property on the single instance
 * created in the constructor and returns the builder.
 */
namespace Wallet.Core.Models
{
    public class PassengerBuilder
    {
        readonly Passenger _passenger;

        public PassengerBuilder()
        {
            _passenger = new Passenger();
        }


        public PassengerBuilder WithName(string name)
        {
            _passenger.Name = name;
            return this;
        }

        public PassengerBuilder WithAdult(int adult)
        {
            _passenger.AdultChild = adult;
            return this;
        }


        /// <summary>
        /// Returns the same instance on every call, so a With call made after Build still changes
        /// the Passenger already returned.
        /// </summary>
        public Passenger Build()
        {
            return _passenger;
        }
    }
}
