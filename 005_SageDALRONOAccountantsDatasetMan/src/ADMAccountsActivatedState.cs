/*
 * Install and activation states for an accounts version, each with an explicit integer value.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum ADMAccountsActivatedState
    {
        NotInstalledClientManager = -1,
        NotInstalled = 0,
        Installed = 1,
        InstalledClientManager = 2,
        LicensedAccountant = 3,
        Cloud = 4,
    }
}
