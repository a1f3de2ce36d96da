using System.Security.Cryptography;
using Wallet.Core.Interfaces;

namespace Wallet.Core.RSP
{
    /// <summary>
    /// AES in CBC mode without padding, so one 16-byte block in gives one 16-byte block out.
    /// </summary>
    public class AesCipher : ICipher
    {
        private ICryptoTransform _transform;

        public void Init(byte[] IV, byte[] key)
        {
            _transform?.Dispose();
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.None;
                _transform = aes.CreateEncryptor(key, IV);
            }
        }

        public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
        {
            return _transform.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
        }
    }
}
