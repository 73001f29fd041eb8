namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    /// <summary>
    /// Each member's value equals its version number, so casting an int gives the enum directly.
    /// For example, (SupportedAccountsVersionNumber)27 is AccountsV27.
    /// </summary>
    public enum SupportedAccountsVersionNumber
    {
        Unknown = 0,
        AccountsV14 = 14,
        AccountsV15 = 15,
        AccountsV16 = 16,
        AccountsV17 = 17,
        AccountsV18 = 18,
        AccountsV19 = 19,
        AccountsV20 = 20,
        AccountsV21 = 21,
        AccountsV22 = 22,
        AccountsV23 = 23,
        AccountsV24 = 24,
        AccountsV25 = 25,
        AccountsV26 = 26,
        AccountsV27 = 27,
        AccountsV28 = 28,
        AccountsV29 = 29,
        AccountsV30 = 30,
        AccountsV31 = 31,
        AccountsV32 = 32,
        AccountsV33 = 33,
    }
}
