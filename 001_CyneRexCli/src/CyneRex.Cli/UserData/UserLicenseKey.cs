/*
 * Reads, writes and clears the license key kept in the user data folder, using one file per
 * service environment named licensekey_{name}.json, such as licensekey_prod.json. The key is saved
 * as a JSON object with a single licenseKey property and read back through a dynamic object.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace CyneRex.Cli.UserData
{
    internal static class UserLicenseKey
    {
        private const string mFileNameTemplate = "licensekey_{0}.json";

        /// <summary>
        /// Gives the full path of the same file the other methods read and write.
        /// </summary>
        public static string GetFullLicenseKeyFilePath(string serviceEnvironmentName)
        {
            return UserDataAccessor.GetFullPath(
                string.Format(CultureInfo.InvariantCulture, mFileNameTemplate, serviceEnvironmentName)
            );
        }

        public static async Task<string> GetLicenseKeyAsync(string serviceEnvironmentName)
        {
            var stored = await UserDataAccessor.LoadAsync<dynamic>(
                string.Format(CultureInfo.InvariantCulture, mFileNameTemplate, serviceEnvironmentName)
            ).ConfigureAwait(false);
            // The null-conditional yields null when nothing was loaded, and casting that null to
            // string returns null instead of throwing.
            return (string)stored?.LicenseKey;
        }

        public static async Task SetLicenseKeyAsync(string serviceEnvironmentName, string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                throw new ArgumentException(
                    "Argument 'licenseKey' must not be null or empty. Use ClearLicenseKeyAsync() to clear persistent license key.",
                    nameof(licenseKey)
                );
            }
            await UserDataAccessor.SaveAsync(
                string.Format(CultureInfo.InvariantCulture, mFileNameTemplate, serviceEnvironmentName),
                new { licenseKey }
            ).ConfigureAwait(false);
        }

        public static async Task ClearLicenseKeyAsync(string serviceEnvironmentName)
        {
            await UserDataAccessor.ClearAsync(
                string.Format(CultureInfo.InvariantCulture, mFileNameTemplate, serviceEnvironmentName)
            ).ConfigureAwait(false);
        }
    }
}
