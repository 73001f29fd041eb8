/*
 * Wraps an SAE file. It exposes the company name, the major and minor version and a comment,
 * checks a password, restores through an IRestoreSAEContext, and offers progress and progress-text
 * events whose handlers return bool.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IAccountantLinkExportFileHelper
    {
        string CompanyName { get; }
        short MajorVersion { get; }
        short MinorVersion { get; }
        string Comment { get; }
        string SAEFilePath { get; }

        event ZensaZo._IBackupEvents_SetProgressEventHandler OnSetProgress;
        event ZensaZo._IBackupEvents_SetProgressTextEventHandler OnSetProgressText;

        void Restore(IRestoreSAEContext context);
        bool IsPasswordValid(string password);
        string UniqueID();
    }
}
