/*
 * Import kinds: Import001, ImportSae, AddExisting, or Unknown.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum ImportMode
    {
        Import001,
        ImportSae,
        AddExisting,
        Unknown
    }
}
