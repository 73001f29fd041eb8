/*
 * Support levels: normal, extended or unofficial, numbered 0 to 2.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum ExtendedVersionSupport
    {
        NormalSupport,
        ExtendedSupport,
        UnofficialSupport,
    }
}
