using System;
using Wallet.Core.Interfaces;

namespace Wallet.Core.RSP
{
	internal static class TopSecretArrayGenerator
	{
		// ReSharper disable once InconsistentNaming
		internal static long CFB
		{
			get
			{
				return TinyIoC.TinyIoCContainer.Current.Resolve<IConfiguration>().cfb;

			}
		}  

		public static byte[] GenerateTopSecretArray(string eTicketNumber, byte[] currentSeed)
		{
			//Length of seed array
				int seedLength = currentSeed.Length;

				//Makes a copy of the provided byte array
				var expandTSA = new byte[seedLength];
				Array.Copy(currentSeed, expandTSA, seedLength);

				//XOR each newly copied seed array byte with shifted CFB byte
				for (int i = 0; i < expandTSA.Length; i++)
				{
					expandTSA[i] ^= (byte)(CFB >> 8*(i & 3));
				}

				return expandTSA;
		}

		private static byte[] GenerateSecurityNo(string eTicketNumber)
		{
			int length = eTicketNumber.Length;
			// at least 128 bits
			byte[] theSecurityNo = new byte[16]; 

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(eTicketNumber);
			Array.Copy(bytes, 0, theSecurityNo, 0, length);

			if (length < 16)
			{
				Array.Copy(bytes, 0, theSecurityNo, length, 16 - length);
			}

			return theSecurityNo;
		}

		private static byte[] ExclusiveOrArrays(byte[] firstArray, byte[] secondArray)
		{
			if (firstArray.Length != secondArray.Length)
			{
				return null;
			}
			var result = new byte[firstArray.Length];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = (byte) (firstArray[i] ^ secondArray[i]);
			}
			return result;
		}

	}
}
