/*
 * Data holder for a feedback message: sender name and email, device platform and model, app
 * version and the feedback text.
 */
namespace Wallet.Core.Models
{
    public class EmailModel
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public string DevicePlatform { get; set; }
        public string DeviceModelName { get; set; }
        public string AppVersion { get; set; }
        public string FeedbackText { get; set; }
    }
}
