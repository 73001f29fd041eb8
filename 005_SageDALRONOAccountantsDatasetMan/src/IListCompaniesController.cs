using System;
using System.Collections.Generic;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    /// <summary>
    /// IListCompanies interface is designed to be an interface between and UI , ConsoleApp 
    /// or automated test rig and the Business Logic contained in the controller. This enables flexibility in the so called view
    /// to be implemented, and like wise allows existing frameworks to be used to monitor for particular occurences
    /// </summary>
    public interface IListCompaniesController : IControllerBase
    {
        /// <summary>
        /// Fired when scanning companies is complete
        /// </summary>
        event EventHandler ScanCompaniesComplete;

        /// <summary>
        /// Fired when Delete has succeeded
        /// </summary>
        event EventHandler DeleteCompanySuccess;

        /// <summary>
        /// Fired when delete has failed
        /// </summary>
        event EventHandler DeleteCompanyFailed;

        /// <summary>
        /// Fired when a create thread has finished
        /// </summary>
        event EventHandler CreateCompanyComplete;

        /// <summary>
        /// AllCompanies holds every known company, while FilteredCompanies holds only those passing
        /// ApplyCompanySearchFilter.
        /// </summary>
        IList<ICompanyInfo> AllCompanies { get; }

        IList<ICompanyInfo> FilteredCompanies { get; }

        void RegisterForAutoUpdates();
        string GetAccountsVariantName(SupportedAccountsVersionNumber versionNo);

        bool LaunchAccountsApp(SupportedAccountsVersionNumber applicationVersion);
        bool LaunchAccountsAppForDataset(ICompanyInfo selectedCompany);

        void ScanCompanies();


        /// <summary>
        /// Work runs on a background thread, and the result arrives through DeleteCompanySuccess or
        /// DeleteCompanyFailed rather than a return value.
        /// </summary>
        void DeleteCompanyThreadCreate(ICompanyInfo companyToDelete);
        bool IsCompany000(string deleteCo);
        /// <summary>
        /// Completion is signalled by CreateCompanyComplete.
        /// </summary>
        void CreateCompanyThreadCreate(string rootPath, SupportedAccountsVersionNumber versionNo);

        string FormatSupportedVersionToIncludeV(SupportedAccountsVersionNumber versionNo);
        string FormatWatermarkToIncludeV(string watermark);

        /// <summary>
        /// When destinationPath is null, no destination is passed on.
        /// </summary>
        bool InterrogateBackupFile(string fileName, string destinationPath = null);

        bool RemoveEntryFromCompanyFile(string path);

        /// <summary>
        /// Two overloads exist, one taking a bool and one taking an int; callers passing a literal
        /// should pick the overload deliberately.
        /// </summary>
        bool CountCompanies(bool attemptCreate = false);

        bool CountCompanies(int attemptCreate);

        /// <summary>
        /// Results are cached. Pass refreshCache as true, or call RefreshVersionCache, after
        /// versions are installed or activated.
        /// </summary>
        ADMAccountsActivatedState GetAccountsVersionActivationStatus(
            SupportedAccountsVersionNumber version,
            bool refreshCache = false);

        void RefreshVersionCache();

        /// <summary>
        /// Keyed by version; like the single-version call, it reads the cache unless refreshCache
        /// is true.
        /// </summary>
        IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> GetAccountsActivationStatus(bool refreshCache = false);

        bool IsLatestVersionInstalled();
        bool IsLatestVersionCM();

        string GetVersionedProductName(SupportedAccountsVersionNumber versionNo, bool forceCM);

        void EmailFileToCustomer(string companyName, string attachmentFilePath, string emailAddress);

        /// <summary>
        /// Filter based on path OR company name
        /// </summary>
        /// <param name="searchHint">Path or company name to search on</param>
        bool ApplyCompanySearchFilter(string searchHint);

        bool DeleteSingleFile(string fileToDelete, bool suppress);

        bool CheckPassword(string inputPassword, string saeFilePath);

        string GetCompanyNameFromAccLinkBackup(string fileName);

        ICompanyInfo GetCompanyInfoFromBackup(string fileName, out string backupFileError);

        /// <summary>
        /// Returns the raw number rather than the enum, so versions outside
        /// SupportedAccountsVersionNumber can still be reported; backupFileError explains any
        /// failure.
        /// </summary>
        int GetRawVersionNumberFromAccLinkBackup(string fileName, out string backupFileError);

        void GetCustomImportExport(string path, out string customImportFolder, out string customOutputFolder);

        void GetBackupIniDetails(ICompanyInfo selectedCompany);

        /// <summary>
        /// Meant to run on a worker thread; progress reaches the view through the RestoreSAE_
        /// callbacks.
        /// </summary>
        void RestoreSAEFile_RunWorker(ICompanyInfo companyToRestore, IAccountantLinkExportFileHelper helper);
        string RunReport(IList<SupportedAccountsVersionNumber> versionNumbersToReportOn);
        string RunReport(IList<ICompanyInfo> companiesToReportOn);
        bool IsAccountsRunning();
        void EnsureAllVersionsAreActivated();

        /// <summary>
        /// An empty companyGuid stores the backup without a GUID, which can be filled in later with
        /// UpdateBackupGuid.
        /// </summary>
        void AddCompanyToCompanyBackupsXML(string companyName, SupportedAccountsVersionNumber version, DateTime modifiedDate, string path, string type, string destinationPath, string companyGuid = "");
        bool ValidateCompanyIsSame(ICompanyInfo selectedCompany);
        ICompanyBackupManager BackupManager { get; }
        ICompanyModifiedManager ModifiedManager { get; }
        IList<ICompanyInfo> FindNameVersionPair(string nameOfCompanyToRestore, SupportedAccountsVersionNumber version);
        /// <summary>
        /// validateVersions defaults to true; pass false to read a company without checking its
        /// version.
        /// </summary>
        ICompanyInfo GetSingleCompanyInfo(string companyDataPath, bool validateVersions = true);
        bool AddSingleCompanyToCompanyFile(ICompanyInfo companyToAdd);

        string GetContentsFromBackup(string fileName, ImportMode importMode);

        bool IsValidBackupOrAccLinkFile(string fileName);

        bool IsCompanyPathAlreadyInAllCompanies(ICompanyInfo companyToCheck);

        void OpenInWindowsExplorer(ICompanyInfo selectedCompany);
        IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> GetInstalledVersionPaths();
        int GetNumberOfAllowedCompanies();
        string GetADMInstallLocation();
        string GetFolderPathToApplicationDataSageAccounts();
        void CheckForUpdates();
    }
}
