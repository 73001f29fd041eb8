using System.Collections.Generic;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// The range of accounts versions this program supports, and how versions are shown.
    /// </summary>
    public static class AccountsVersionHelper
    {
        public static SupportedAccountsVersionNumber GetMinimumSupportedVersion()
        {
            return SupportedAccountsVersionNumber.AccountsV28;
        }

        /// <summary>
        /// For example "v29".
        /// </summary>
        public static string FormatSupportedVersionToIncludeV(SupportedAccountsVersionNumber versionNo)
        {
            return string.Format("v{0}", (int)versionNo);
        }

        /// <summary>
        /// For example "29.1.0.15" gives "v29.1.0.15".
        /// </summary>
        public static string FormatWatermarkToIncludeV(string watermark)
        {
            return string.Format("v{0}", watermark);
        }

        /// <summary>
        /// True when the raw version (for example the major version of a backup) is supported and
        /// installed. Otherwise false, with the reason in error.
        /// </summary>
        public static bool TestRawVersionNumberForError(int rawVersion, out string error, IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> statusDictionary)
        {
            error = string.Empty;
            var version = (SupportedAccountsVersionNumber)rawVersion;
            if (!AccountsAppHelper.IsAccountsVersionSupported(version))
            {
                error = string.Format("Sage 50 Accounts version {0} is not supported by this version of ADM. ADM only supports Sage 50 Accounts versions between {1} and {2}.",
                    rawVersion, FormatSupportedVersionToIncludeV(GetMinimumSupportedVersion()), FormatSupportedVersionToIncludeV(SupportedAccountsVersionNumber.AccountsV33));
                return false;
            }
            if (statusDictionary[version].State <= ADMAccountsActivatedState.NotInstalled)
            {
                error = string.Format("You do not have Accounts {0} installed. Please install this version before attempting to use this file.", FormatSupportedVersionToIncludeV(version));
                return false;
            }
            return true;
        }
    }
}
