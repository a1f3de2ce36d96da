/*
 * Produces pseudo-random bytes by repeatedly ciphering a 16-byte state block (aesIV) with the
 * injected cipher. Init must run first, because it allocates the key and state arrays that every
 * other instance method indexes. StirRand and NextRand both advance the state through
 * ProcessBlockAesOnSelfWithPreMutation, which XORs a mutator into a block and then ciphers it in
 * place.
 */
using System;
using System.Text;
using Wallet.Core.Interfaces;
using Xamarin.Forms;
using Wallet.Core.Notifications;
using System.Net.Http;
using Wallet.Core.Models;

namespace Wallet.Core.RSP
{
    public class PseudoRNGImplementation : IPseudoRNG
    {

        public const bool TRACE = false;
        public const int AES_KEYLENGTH = 32;
        public const int AES_BLOCKSIZE = 16;

        /// <summary>
        /// Zero-length mutator: passing it skips the XOR step, so the block is ciphered unchanged.
        /// </summary>
        private static readonly byte[] NO_BYTES = new byte[0];

        public byte[] aesKey;
        public byte[] aesIV;
        readonly byte[] RNG_VECTOR = new byte[AES_BLOCKSIZE];

        private ICipher aes;

        public PseudoRNGImplementation(ICipher cipher)
        {
            this.aes = cipher;
        }

        /* Public API. */

        public void Init()
        {
            this.aesKey = new byte[AES_KEYLENGTH];
            this.aesIV = new byte[AES_BLOCKSIZE];
            try
            {
                this.aes.Init(this.aesIV, this.aesKey);
            }
            catch (Exception ex)
            {
                // ignore
            }
        }

        /// <summary>
        /// stir must be at most 16 bytes, or indexing aesIV throws; the stirred state then
        /// regenerates all 32 aesKey bytes in place.
        /// </summary>
        public void StirRand(byte[] stir)
        {

            for (var p = 0; p < stir.Length; ++p)
                this.aesIV[p] ^= stir[p];
            this.NextRand(this.aesKey, 0, this.aesKey.Length);
        }

        public void NextRand(byte[] fillRand, int offset, int length)
        {
            // length becomes an end index; for offset 0 and length 20 the loop runs at p = 0 (16
            // bytes copied) and p = 16 (4 bytes copied).
            length += offset;
            for (var p = offset; p < length; p += AES_BLOCKSIZE)
            {
                zeroArray(RNG_VECTOR);
                this.ProcessBlockAesOnSelfWithPreMutation(RNG_VECTOR, NO_BYTES);
                // The state is mixed with the ciphered scratch block and ciphered again, and that
                // new state is the output block.
                this.ProcessBlockAesOnSelfWithPreMutation(this.aesIV, RNG_VECTOR);
                Array.Copy(this.aesIV, 0, fillRand, p, Math.Min(AES_BLOCKSIZE, length - p));
                // The state is advanced once more after copying, so the bytes just handed out are
                // not the state the next block starts from.
                this.ProcessBlockAesOnSelfWithPreMutation(this.aesIV, RNG_VECTOR);
            }
        }

        public int NextRand()
        {
            byte[] tmp = new byte[4];
            this.NextRand(tmp, 0, 4);
            // Little-endian assembly: bytes 01 00 00 80 give 0x80000001, so negative results are
            // possible.
            return ((tmp[0] & 255)
                 | ((tmp[1] & 255) << 8)
                 | ((tmp[2] & 255) << 16)
                 | ((tmp[3] & 255) << 24));
        }

        internal void ProcessBlockAesOnSelfWithPreMutation(byte[] block, byte[] mutator)
        {
            // Only the first mutator.Length bytes are XORed; if the cipher throws, block keeps its
            // XORed but unciphered bytes.
            for (var p = 0; p < mutator.Length; ++p)
                block[p] ^= mutator[p];
            try
            {
                byte[] ciphered = this.aes.TransformFinalBlock(block, 0, AES_BLOCKSIZE);
                Buffer.BlockCopy(ciphered, 0, block, 0, ciphered.Length);
            }
            catch (Exception ex)
            {
                // ignore
            }
        }

        /* For debugging, primarily... */

        public static void zeroArray(byte[] a)
        {
            for (var p = a.Length; p > 0; )
                a[--p] = 0;
        }

        public static string hexDump(byte[] arr)
        {
            return hexDump(arr, 0, arr.Length, AES_BLOCKSIZE);
        }

        public static string hexDump(byte[] arr, int start, int length, int blockSize)
        {
            var sb = new StringBuilder(length * 4);
            length += start;
            // Starting s one above blockSize puts a space before the byte at index blockSize, then
            // 2 x blockSize, and so on.
            var s = blockSize + 1;
            --start;
            sb.Append('[');
            while (++start < length)
            {
                if (--s == 0)
                {
                    sb.Append(' ');
                    s = blockSize;
                }
                // Adding 256 forces three hex digits, and dropping the first leaves a zero-padded
                // pair: 10 becomes 10a, then 0a.
                sb.Append(((256 + (arr[start] & 255)).ToString("x")).Substring(1));
            }
            sb.Append(']');
            return sb.ToString();
        }

        public static string hexDump(int[] arr)
        {
            return hexDump(arr, 0, arr.Length, AES_BLOCKSIZE);
        }

        public static string hexDump(int[] arr, int start, int length, int blockSize)
        {
            // blockSize arrives in bytes and becomes a count of ints; each int prints low byte
            // first, so 0x01020304 shows as 04030201.
            blockSize /= 4;
            var sb = new StringBuilder(length * 4);
            length += start;
            var s = blockSize + 1;
            --start;
            sb.Append('[');
            while (++start < length)
            {
                if (--s == 0)
                {
                    sb.Append(' ');
                    s = blockSize;
                }
                var p = arr[start];
                for (var i = 0; i < 4; ++i)
                {
                    sb.Append(((256 + (p & 255)).ToString("x")).Substring(1));
                    p >>= 8;
                }
            }
            sb.Append(']');
            return sb.ToString();
        }
    }
}
