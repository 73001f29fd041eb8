/*
 * Holds the state of one import: the restore and import modes, backup and destination paths,
 * company name and version, password, contents and duplicate matches. It also provides the steps
 * that fill and check that state. Most steps take no arguments, and the void ones return nothing,
 * so their outcome is not handed back to the caller.
 */
using System.Collections.Generic;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IImportContext
    {
        RestoreMode CurrentRestoreMode { get; set; }
        ImportMode CurrentImportMode { get; set; }
        /// <summary>
        /// RestoreData, CurrentlyRestoring and FinishedRestoring cover starting, querying and
        /// ending the restoring phase.
        /// </summary>
        bool RestoreData();
        bool CurrentlyRestoring();
        void FinishedRestoring();
        string DestinationPath { get; set; }
        string BackupPath { get; set; }
        string CompanyName { get; set; }
        string Contents { get; set; }
        string SaePassword { set; get; }
        SupportedAccountsVersionNumber CompanyVersion { get; set; }
        string CompanyBuildVersion { get; set; }
        bool DuplicatesFound { get; set; }
        IList<ICompanyInfo> DuplicateCompanyPaths { set; get; }

      
        void SetImportModeFromFileType();
        void GetNextDefaultPathForCompany();
        void SetDuplicatesList();
        bool SetCompanyNameAndVersionFromBackup();
        bool CheckPassword();
        /// <summary>
        /// Returns a bool and passes any error text out through the error parameter.
        /// </summary>
        bool CheckForExistingCompany(bool setData, out string error);

        string LastBackupFileError();
        bool CanAddAnotherCompany();
        bool AddCompanyFileEntry();

        void SetBackupContents();
        bool IsDestinationRootPathValid(string sPath);
        /// <summary>
        /// The property is get-only, so callers can change the list's contents but cannot replace
        /// the list itself.
        /// </summary>
        List<string> VisitedPages { get; }
        bool IsDataServiceRunningOnDestination(string sPath);
    }
}
