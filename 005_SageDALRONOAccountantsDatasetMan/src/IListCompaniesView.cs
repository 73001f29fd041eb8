/*
 * View contract for the company list. It creates companies on a thread, accepts a delegate with
 * arguments through FillCallback, reports backup and delete errors, launches restores, and
 * receives an SAE restore's progress, status text and completion through the RestoreSAE_ methods.
 */
using System;
using System.Collections.Generic;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IListCompaniesView:IViewBase
    {
        void CreateCompanyOnThread(string path, SupportedAccountsVersionNumber version);

        void FillCallback(Delegate method, params object[] args);

        void ReportBackupFileError(string filename, string errorReason);

        void ReportDeleteCompanyError(string filename, string errorReason);

        void LaunchRestore(string fileName, string companyName, SupportedAccountsVersionNumber version, string destinationPath);

        void RestoreSAEFile(IAccountantLinkExportFileHelper helper, ICompanyInfo companyInfoToRestore);

        /// <summary>
        /// Progress arrives here as a UInt64, while the helper's SetProgress event passes int Max
        /// and Progress values.
        /// </summary>
        void RestoreSAE_ProgressChanged(UInt64 newValue);

        void RestoreSAE_ProgressTextChanged(string newStatusText);

        void RestoreSAE_Completed(IRestoreSAEContext context);

        void PopulateBackupFilesFromIni(IList<string> FilesFromBackupIni);
    }
}
