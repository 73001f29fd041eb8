/*
 * New, Overwrite or None; New is 0, the default value.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum RestoreMode
    {
        New,
        Overwrite,
        None,
    }
}
