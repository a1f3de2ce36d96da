/*
 * Builds a feedback email model from a message and the current user's name and email, and adds the
 * OS description, machine name and app version.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;

namespace Wallet.Core.Utilities
{
    public class FeedbackBuilder : IFeedbackBuilder
    {
        public EmailModel Build(string message, UserAttributes currentUser)
        {
            // GetEntryAssembly returns null when there is no managed entry point, so the executing
            // assembly then supplies the version.
            var app = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();

            return new EmailModel
            {
                Name = currentUser.FullName,
                EmailAddress = currentUser.Email,
                FeedbackText = message,
                DevicePlatform = RuntimeInformation.OSDescription,
                DeviceModelName = Environment.MachineName,
                AppVersion = app.GetName().Version?.ToString()
            };
        }
    }
}
