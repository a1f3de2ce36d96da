/*
 * Per-user account operations around a settable Email: credential login, PIN setup and PIN login
 * from int arrays, device name registration, a time check and feedback sending.
 */
using System;
using System.Threading.Tasks;

using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
	public interface IUserService
	{
		string Email { get; set; }

		Task<DateTime> CheckTime();

        Task<LoginResult> Login(string username, string password);

        bool HasPin();

        void AddPin(int[] myPin);

        bool LoginWithPin(int[] myPin);

        bool CheckDeviceName();

        Task<bool> AddDeviceName(string guid, string description);

        string GetDeviceName();

        string GetDeviceId();

        void RemovePin();

		void SendFeedback(string name, string feedback);
    }
}
