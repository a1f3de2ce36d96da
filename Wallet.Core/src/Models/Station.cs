/*
 * A station's code and display name.
 */
namespace Wallet.Core.Models
{
    public class Station
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
