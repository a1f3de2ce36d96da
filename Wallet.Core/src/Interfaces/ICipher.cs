/*
 * Cipher contract: Init takes an IV and key, and TransformFinalBlock converts one buffer range.
 */
namespace Wallet.Core.Interfaces
{
    public interface ICipher
    {
		void Init(byte[] IV, byte[] key);

		byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount);
    }
}
