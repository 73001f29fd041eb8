/*
 * Licence kinds with explicit values: full 0, trial 1, free 2, subscription 3.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum LicenceType
    {
        PT_FULL = 0,
        PT_TRIAL = 1,
        PT_FREE = 2,
        PT_SUBSCRIPTION = 3
    }
}
