/// <summary>
/// Version Numbers for this release.
/// </summary>
internal static class Constants
{
    /// <summary>
    /// Major version.
    /// </summary>
    public const int MajorVersion = 30;

    /// <summary>
    /// Product GUID.
    /// </summary>
    public const string DALRONO_ACCOUNTS_MAIN_GUID = "{FCE08792-523D-429A-9991-C2C5AE9137B8}";

    /// <summary>
    /// Major version, as a string.
    /// </summary>
    public const string MajorVersionString = "30";

    /// <summary>
    /// Major Version year.
    /// </summary>
    public const int MajorVersionYear = 2024;
}
