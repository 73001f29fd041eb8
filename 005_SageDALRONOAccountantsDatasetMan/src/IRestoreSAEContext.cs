/*
 * Read-only bundle of the company, SAE helper and restore mode for one restore.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IRestoreSAEContext
    {
        ICompanyInfo CompanyInfo { get; }
        IAccountantLinkExportFileHelper Helper { get; }
        RestoreMode RestoreMode { get; }
    }
}
