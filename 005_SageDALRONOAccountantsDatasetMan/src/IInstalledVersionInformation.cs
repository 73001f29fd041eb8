/*
 * One installed accounts version: its number, bitness, install path and activation state, all
 * settable.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IInstalledVersionInformation
    {
        SupportedAccountsVersionNumber VersionNumber { get; set; }
        bool Is64Bit { get; set; }
        string InstallationPath { get; set; }
        ADMAccountsActivatedState State { get; set; }

    }
}
