/*
 * Empty class with only a public parameterless constructor, and it holds no state.
 */
using TinyIoC;

using Wallet.Core.Interfaces;

namespace Wallet.Core.Utilities
{
	public class GeneralUtilities
    {
		public GeneralUtilities() { }
    }
}
