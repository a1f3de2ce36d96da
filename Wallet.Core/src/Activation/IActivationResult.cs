/*
 * Read-only flags plus a description that an activation rule exposes as its Result for the UI.
 */
namespace Wallet.Core.Activation
{
    public interface IActivationResult
    {
        bool Colour { get; }
        bool Barcode { get; }
        bool Activatable { get; }
        bool ClearReminder { get; }
        bool Used { get; }
        bool Expired { get; }
        bool Current { get; }
        string ActivationDescription { get; }
    }
}
