using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    /// <summary>
    /// One accounts version as found on this machine: where it is installed and its activation
    /// state.
    /// </summary>
    public class InstalledVersionInformation : IInstalledVersionInformation
    {
        public SupportedAccountsVersionNumber VersionNumber { get; set; }

        public bool Is64Bit { get; set; }

        public string InstallationPath { get; set; }

        public ADMAccountsActivatedState State { get; set; }

        /// <summary>
        /// The accounts program's full path; null when the version is not installed.
        /// </summary>
        public string ProgramPath { get; set; }
    }
}
