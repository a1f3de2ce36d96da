using System;

using Wallet.Core.Models;

namespace Wallet.Core.Activation
{
    /// <summary>
    /// Represents what the UI should do in various situations
    /// </summary>
    public interface IActivationRule
    {
        /// <summary>
        /// Condition for the rule expressed as a predicate that we verify against each ticket instance at runtime
        /// </summary>
        Predicate<Ticket> Condition { get; }

        bool Activate(Ticket ticket);

        /// <summary>
        /// Describes to the UI how to react to the particular situation encapsulated by the rule
        /// </summary>
        IActivationResult Result { get; }
    }
}
