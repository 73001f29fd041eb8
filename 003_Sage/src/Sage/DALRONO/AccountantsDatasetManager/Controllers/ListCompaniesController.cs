/*
 * Drives the company list screen of the dataset manager. It finds the companies named in the
 * per-version company files and keeps them in a shared list and a filtered view of that list. It
 * also creates, deletes, restores, launches, reports on and emails companies for a hooked view.
 * Scanning, creating and deleting run on background threads and raise the matching events when
 * they finish. Backup listing and .SAE restores run on BackgroundWorker instances that hand their
 * results back to the view. One lock object guards the company list, and installed-version status
 * is read once and cached until a refresh is requested. HookUI must run before any path that
 * reports to the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers.Registration;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling;
using Microsoft.VisualBasic.FileIO;

namespace Sage.DALRONO.AccountantsDatasetManager.Controllers
{
    public sealed partial class ListCompaniesController : IListCompaniesController, IControllerBase
    {
        #region Constructor

        /// <summary>
        /// Both lists start as separate empty lists. FilteredCompanies stays a separate empty list
        /// until ApplyCompanySearchFilter first runs.
        /// </summary>
        public ListCompaniesController()
        {
            _allCompanies = new List<ICompanyInfo>();
            _filteredCompanyCollection = new List<ICompanyInfo>();
        }

        #endregion

        #region Events

        /// <summary>
        /// These events are raised from the worker threads that do the work, so handlers run on
        /// those threads and not on the UI thread.
        /// </summary>
        public event EventHandler ScanCompaniesComplete;
        public event EventHandler DeleteCompanySuccess;
        public event EventHandler DeleteCompanyFailed;
        public event EventHandler CreateCompanyComplete;

        #endregion

        #region Properties

        public IList<ICompanyInfo> AllCompanies
        {
            get { return _allCompanies; }
        }

        public ICompanyModifiedManager ModifiedManager
        {
            get { return _companyModifiedManager; }
        }

        /// <summary>
        /// Created lazily on first access from the backups XML path, then reused for the life of
        /// the controller.
        /// </summary>
        public ICompanyBackupManager BackupManager 
        {
            get
            {
                if( _companyBackupManager == null )
                {
                    _companyBackupManager = new CompanyBackupManager(FileIOHelper.GetFilePathOfCompanyBackupsXML());
                }
                return _companyBackupManager; 
            } 
        }

        public IList<ICompanyInfo> FilteredCompanies
        {
            get { return _filteredCompanyCollection; } 
        }
	
        /// <summary>
        /// Created lazily on first access and then reused by every company read in this class.
        /// </summary>
        public CompanyReaderHelper CompanyReaderHelper 
        { 
            get 
            {
                if( _companyReaderHelper == null )
                {
                    _companyReaderHelper = new CompanyReaderHelper();
                }
                return _companyReaderHelper; 
            } 
        }
        #endregion

        #region Interface Implementation

        void IListCompaniesController.RegisterForAutoUpdates()
        {
            AutoUpdateStub.RegisterForUpdates();
        }

        /// <summary>
        /// viewBase must implement IListCompaniesView. The as cast yields null otherwise, and the
        /// next call would throw. The stored view is the target of every error, progress and
        /// restore callback below.
        /// </summary>
        public void HookUI(IViewBase viewBase)
        {
            _view = viewBase as IListCompaniesView;
            _view.OnControllerInitialised(this);
        }

        public void UnHookUI()
        {
        }

        bool IListCompaniesController.IsAccountsRunning()
        {
            return AccountsAppHelper.IsAccounts50Running;
        }

        /// <summary>
        /// Uses the AccountsV29 activation record as the source and derives keys for the other
        /// activated versions from it.
        /// </summary>
        void IListCompaniesController.EnsureAllVersionsAreActivated()
        {
            // The V29 activation record is the source. The keys for every other installed version
            // are derived from the SNAK built from it.
            var adminVersion = SupportedAccountsVersionNumber.AccountsV29;

            string usrFilePath = Path.Combine(FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(adminVersion), "sage.usr");
            
            var activationRecord = new USRFile( adminVersion, usrFilePath );
            
            ISNAK adminSnake = new SNAK( SupportedAccountsVersionNumber.AccountsV29, activationRecord.SerialNumber, activationRecord.ActivationKey );
            bool valid = true;
            // A record whose Type is 3 gets its subscription counts from the record. They are
            // zeroed when the licence check fails.
            if (activationRecord.Type == 3)
            {

                // The licence check only runs when the SNAK's company count equals the record's.
                // Otherwise valid stays true and no check is made.
                if(adminSnake.NoOfCompanies == activationRecord.NoOfCompanies)
                {
                    string ErrorMessage = string.Empty;
                    SLSHelper sls = new SLSHelper();
                    valid = sls.GetLicence(activationRecord.SerialNumber, true, out ErrorMessage);
                }

                if (valid)
                {
                    adminSnake.NoOfSubscriptionCompanies = activationRecord.NoOfCompanies;
                    adminSnake.NoOfSubscriptionUsers = activationRecord.NoOfUsers;
                }
                else
                {
                    adminSnake.NoOfSubscriptionCompanies = 0;
                    adminSnake.NoOfSubscriptionUsers = 0;
                }
            }

            // A failed licence check sets valid to false, so no file is written for any version,
            // even when the admin SNAK itself is valid.
            if (adminSnake.IsValid && valid)
            {
                SNAKManager manager = new SNAKManager();

                foreach (var version in GetAccountsActivationStatus())
                {
                    // This looks the key up again in the same cached dictionary, so no fresh
                    // status read happens inside the loop.
                    if(GetAccountsActivationStatus()[version.Key].State == ADMAccountsActivatedState.Installed)
                    {
                        var snak = manager.GenerateSNAKForVersion( version.Key, adminSnake);
                        string folderPathOfVersion = FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(version.Key);

                        // A usr file is only written into a version folder that already exists and
                        // has no usr file. Existing activation files are never overwritten.
                        if( snak != null && snak.IsValid && Directory.Exists( folderPathOfVersion ) && !File.Exists( Path.Combine(folderPathOfVersion, "sage.usr") ) )
                        {
                           snak.WriteToUSRFile( Path.Combine(folderPathOfVersion, "sage.usr"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matching is a case-insensitive substring test on the company name. For example, the hint
        /// "ltd" keeps "Acme Ltd". The return value tells the caller whether a filter was applied.
        /// </summary>
        public bool ApplyCompanySearchFilter(string searchHint)
        {
            bool hasApplied = !string.IsNullOrWhiteSpace(searchHint);
            if (hasApplied)
            {
                lock (_companiesLock)
                {
                    // A new list is built, so later changes to the full list do not reach an
                    // applied filter.
                    _filteredCompanyCollection = new List<ICompanyInfo>(_allCompanies.Where(x => x.CompanyName.ToLower().Contains(searchHint.ToLower()) ));
                }
            }
            else
            {
                // With an empty or whitespace hint, the filter shares the same list instance as
                // AllCompanies. Later rescans then show through FilteredCompanies directly.
                _filteredCompanyCollection = _allCompanies;
            }
            return hasApplied;
        }

        string IListCompaniesController.FormatSupportedVersionToIncludeV( SupportedAccountsVersionNumber versionNo )
        {
            return AccountsVersionHelper.FormatSupportedVersionToIncludeV( versionNo );
        }

        string IListCompaniesController.FormatWatermarkToIncludeV(string watermark)
        {
            return AccountsVersionHelper.FormatWatermarkToIncludeV( watermark );
        }

        public string GetAccountsVariantName(SupportedAccountsVersionNumber versionNo)
        {
            return AccountsAppHelper.GetAccountsVariantName( versionNo, false );
        }

        public bool LaunchAccountsApp(SupportedAccountsVersionNumber versionNo)
        {
            return AccountsAppHelper.LaunchAccountsAppForDataset( versionNo, null);
        }

        /// <summary>
        /// On a successful launch, the company's last-modified entry is updated. A company that no
        /// longer matches what is on disk throws instead of launching, so the caller can refresh
        /// the list.
        /// </summary>
        public bool LaunchAccountsAppForDataset(ICompanyInfo selectedCompany)
        {
            if (ValidateCompanyIsSame(selectedCompany))
            {
                if (AccountsAppHelper.LaunchAccountsAppForDataset(selectedCompany.VersionNo, selectedCompany.CompanyPath))
                {
                    UpdateModified(selectedCompany);   
                    return true;
                }
            }
            else
            {
                throw new Exception("The company has changed outside of Sage 50 Accountants' Dataset Manager, the company list will now refresh.", new Exception());
            }
           
            return false;
        }

        /// <summary>
        /// Re-reads the company from disk at its stored path. It returns true only when something
        /// is found there with the same name and the same version.
        /// </summary>
        public bool ValidateCompanyIsSame(ICompanyInfo selectedCompany)
        {
            var company = GetSingleCompanyInfo(selectedCompany.CompanyPath);

            if (company != null && company.CompanyName == selectedCompany.CompanyName && company.VersionNo == selectedCompany.VersionNo)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any scan still running is aborted before a new one starts, so only one BuildList thread
        /// fills the list at a time.
        /// </summary>
        public void ScanCompanies()
        {
            if (_listFillThread != null && _listFillThread.IsAlive)
            {
                _listFillThread.Abort();
            }
            _listFillThread = new Thread(BuildList);
            _listFillThread.IsBackground = true;
            _listFillThread.Start();
        }

        /// <summary>
        /// Each delete gets its own background thread. The company is passed as the thread's start
        /// argument and cast back in DeleteCompany.
        /// </summary>
        public void DeleteCompanyThreadCreate(ICompanyInfo companyToDelete)
        {
            var thread = new Thread(DeleteCompany) { IsBackground = true };
            thread.Start(companyToDelete);
        }

        public void CreateCompanyThreadCreate(string rootPath, SupportedAccountsVersionNumber versionNo)
        {
            // The path and version are packed into a CompanyInfo with an empty name only to carry
            // them to CreateCompany as one thread argument.
            var companyInfo = new CompanyInfo("", versionNo, rootPath, false, "");
            if (_createCompanyThread != null && _createCompanyThread.IsAlive)
            {
                _createCompanyThread.Abort();
            }
            _createCompanyThread =  new Thread(CreateCompany);
            _createCompanyThread.IsBackground = true;
            _createCompanyThread.Start(companyInfo);
        }


        /// <summary>
        /// Reads every company listed in one company file and appends those whose data path is not
        /// already present. Duplicates across files are therefore skipped, and the first one seen
        /// wins.
        /// </summary>
        public void ProcessCompanyFile(string companyFile)
        {
            var companies = CompanyReaderHelper.GetCompaniesDefinedInCompanyFile(companyFile, true, GetAccountsActivationStatus());

            // The lock is re-entrant for the same thread, so this works when called from
            // BuildList, which already holds it, and from IsCompanyPathAlreadyInAllCompanies,
            // which takes it again.
            lock (_companiesLock)
            {
                foreach (var company in companies)
                {
                    if (!IsCompanyPathAlreadyInAllCompanies(company))
                    {
                        _allCompanies.Add(company);
                    }
                }
            }
        }

        public ICompanyInfo GetSingleCompanyInfo(string companyDataPath, bool validateVersions = true)
        {
            var errorMessage = string.Empty;
            return CompanyReaderHelper.GetCompanyInfo(companyDataPath, out errorMessage, validateVersions, false);
        }

        public bool IsCompany000(string path)
        {
            return AccountsAppHelper.IsCompany000(path);
        }

        /// <summary>
        /// Searches the company files in order for a line equal to the path, ignoring case. Only
        /// the first matching line in the first file that has one is removed, and then the method
        /// returns true. It returns false if no file has a match.
        /// </summary>
        public bool RemoveEntryFromCompanyFile(string path)
        {
            foreach (var companyFile in NewCompanyHelper.GetCompanyFilePaths( GetAccountsActivationStatus() ))
            {

                var lines = File.ReadAllLines(companyFile);

                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i].ToUpper() == path.ToUpper())
                    {
                        // The file is rewritten one line shorter. For example, lines A, B, C with
                        // a match at index 1 become A, C: the first loop copies index 0, and the
                        // second shifts C down into index 1.
                        string[] lineList = new string[lines.Length - 1];

                        for (int j = 0; j < i; j++)
                            lineList[j] = lines[j];

                        for (int j = i; j < lineList.Length; j++)
                            lineList[j] = lines[j + 1];

                        File.WriteAllLines(companyFile, lineList);
                        return true;
                    }
                }


            }
            return false;
        }

        /// <summary>
        /// Rebuilds the full company list from every company file for the versions in the cached
        /// status, then raises ScanCompaniesComplete outside the lock.
        /// </summary>
        public void BuildList()
        {
            var companyFilePaths = NewCompanyHelper.GetCompanyFilePaths( GetAccountsActivationStatus() );

            // The shared list is cleared and refilled on this background thread while holding the
            // list lock, so readers on other threads wait until it is complete.
            lock (_companiesLock)
            {
                _allCompanies.Clear();

                foreach (var companyFilePath in companyFilePaths)
                {
                    ProcessCompanyFile(companyFilePath);  
                }
            }
            OnScanCompaniesComplete();

            Thread.CurrentThread.Abort();
        }

        /// <summary>
        /// Runs on the thread started by CreateCompanyThreadCreate. CreateCompanyComplete is raised
        /// after the company files have been created.
        /// </summary>
        public void CreateCompany(object companyCreateObject)
        {
            var companyInfo = (CompanyInfo)companyCreateObject;
            var path = companyInfo.CompanyPath;

            CreateCompanyFiles(path, companyInfo.VersionNo);
            OnCreateCompanyComplete();

            Thread.CurrentThread.Abort();
        }

        /// <summary>
        /// A file that does not exist counts as success. An existing file goes to the Recycle Bin,
        /// and only error dialogs are shown. Failures return false and are reported to the view
        /// unless suppress is set.
        /// </summary>
        public bool DeleteSingleFile(string fileToDelete, bool suppress)
        {
            try
            {               
                 if (File.Exists(fileToDelete))
                {
                    FileSystem.DeleteFile(fileToDelete, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                }
                return true;
            }
            catch (Exception ex)
            {
                if(!suppress)
                _view.ReportDeleteCompanyError("file " + fileToDelete, ex.Message);
                return false;
            }
        }

        private const string NOT_BACKUP_FILE = "The file does not appear to be a Sage Accounts 50 backup file.";
        /// <summary>
        /// Cached installed-version status, shared by every version check in this class. It stays
        /// null until the first GetAccountsActivationStatus call.
        /// </summary>
        private IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> _accountsVersionsState;

        /// <summary>
        /// Files ending in .SAE, in any case, take the accountant-link restore path. Everything
        /// else is treated as a backup file.
        /// </summary>
        public bool InterrogateBackupFile(string fileName, string destinationPath = null)
        {
            if (IsAccountantLinkFile(fileName))
            {
                return ProcessAccountantLinkFile(fileName, destinationPath);
            }
            else
            {
                return ProcessBackupFile(fileName, destinationPath);
            }
        }

        public string GetCompanyNameFromAccLinkBackup(string fileName)
        {
            var helper = new AccountantLinkExportFileHelper(fileName) as IAccountantLinkExportFileHelper;
            return helper.CompanyName;
        }

        public ICompanyInfo GetCompanyInfoFromBackup(string fileName, out string backupFileError)
        {
            backupFileError = "";
            return BackupHeaderHelper.GetCompanyInfoFromBackup(fileName, out backupFileError, GetAccountsActivationStatus());
        }


        /// <summary>
        /// The INI lookup and file checks run on a BackgroundWorker. The surviving paths reach the
        /// view through PopulateBackupFilesFromIni.
        /// </summary>
        public void GetBackupIniDetails(ICompanyInfo selectedCompany)
        {
            var backupBW = new BackgroundWorker();

            backupBW.DoWork += backupBW_DoWork;
            backupBW.RunWorkerCompleted += backupBW_RunWorkerCompleted;

            backupBW.RunWorkerAsync(selectedCompany);
        }

        void backupBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _view.PopulateBackupFilesFromIni(e.Result as IList<string>);
        }

        /// <summary>
        /// Keeps only the backup paths from the INI details that still exist on disk, in their
        /// original order.
        /// </summary>
        void backupBW_DoWork(object sender, DoWorkEventArgs e)
        {
           IList<string> computerBackups = FileIOHelper.GetBackupIniDetails(e.Argument as ICompanyInfo);
           IList<string> existingComputerBackups = new List<string>(computerBackups.Count);

            foreach (string computerBackup in computerBackups)
            {
                if (File.Exists(computerBackup))
                {
                    existingComputerBackups.Add(computerBackup);
                }
            }
            e.Result = existingComputerBackups;
        }

        /// <summary>
        /// Returns the file's major version when the version test passes, and 0 otherwise.
        /// backupFileError is filled by the version test.
        /// </summary>
        public int GetRawVersionNumberFromAccLinkBackup(string fileName, out string backupFileError)
        {
            var helper = new AccountantLinkExportFileHelper(fileName) as IAccountantLinkExportFileHelper;
            var validVersion = AccountsVersionHelper.TestRawVersionNumberForError(helper.MajorVersion, out backupFileError, GetAccountsActivationStatus());

            if (validVersion)
            {
                return helper.MajorVersion;
            }

            return 0;
        }

        /// <summary>
        /// The 001 check validates the backup header. For SAE files, any exception from opening
        /// them with the helper counts as invalid. The SAE suffix test ignores case but does not
        /// require a dot, unlike IsAccountantLinkFile.
        /// </summary>
        public bool IsValidBackupOrAccLinkFile( string fileName )
        {
            if( fileName.EndsWith("001") )
            {
                BACKUPHEADER? header = null;
                return BackupHeaderHelper.IsValidBackupFile( fileName, out header );
            }
            else
            {
                if( fileName.ToUpper().EndsWith("SAE") )
                {
                    try
                    {
                        new AccountantLinkExportFileHelper( fileName );
                        return true;
                    }catch
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Import001 returns the contents text from the backup header, and ImportSae returns the
        /// comment stored in the .SAE file. Any other mode returns an empty string.
        /// </summary>
        public string GetContentsFromBackup(string fileName, ImportMode importMode)
        {
            if (importMode == ImportMode.Import001)
            {
                BACKUPHEADER? header = null;
                BackupHeaderHelper.IsValidBackupFile(fileName, out header);
                return BackupHeaderHelper.ExtractContentsFromBackupHeader(header);
            }
            if (importMode == ImportMode.ImportSae)
            {
                var helper = new AccountantLinkExportFileHelper(fileName) as IAccountantLinkExportFileHelper;
                return helper.Comment;
            }
            return "";
        }
        public bool CheckPassword(string inputPassword, string saeFilePath)
        {
            var helper = new AccountantLinkExportFileHelper(saeFilePath) as IAccountantLinkExportFileHelper;
            return helper.IsPasswordValid(inputPassword);
        }

        /// <summary>
        /// Checks whether adding attemptCreate companies stays within the licensed limit. With a
        /// limit of 10, nine companies plus one gives 10, which is allowed, while ten plus one
        /// gives 11, which is refused.
        /// </summary>
        public bool CountCompanies(int attemptCreate)
        {
            var numberOfAllowedCompanies = AccountsAppHelper.GetNumberOfAllowedCompanies();

            lock (_companiesLock)
            {
                return AllCompanies.Count + attemptCreate <= numberOfAllowedCompanies;
            }
        }


        /// <summary>
        /// Maps false to a check of the current count alone and true to a check for one extra
        /// company.
        /// </summary>
        public bool CountCompanies(bool attemptCreate = false)
        {
            if (!attemptCreate)
                return CountCompanies(0);

            return CountCompanies(1);
        }

        public ADMAccountsActivatedState GetAccountsVersionActivationStatus(SupportedAccountsVersionNumber version, bool refreshCache = false)
        {
            return GetAccountsActivationStatus(refreshCache)[version].State;
        }

        /// <summary>
        /// Reloads status only when nothing is cached yet or refreshCache is true. Otherwise every
        /// caller gets the same cached dictionary.
        /// </summary>
        public IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> GetAccountsActivationStatus(bool refreshCache = false )
        {
            if (_accountsVersionsState == null || refreshCache)
            {
                _accountsVersionsState = AccountsAppHelper.GetInstalledClientManagerStatus();
            }
            return _accountsVersionsState;
        }

        public void RefreshVersionCache()
        {
            _accountsVersionsState = AccountsAppHelper.GetInstalledClientManagerStatus();
        }


        /// <summary>
        /// Uses the cached status, so it can be stale. IsLatestVersionCM below forces a refresh
        /// instead.
        /// </summary>
        public bool IsLatestVersionInstalled()
        {
            var status = GetAccountsVersionActivationStatus(SupportedAccountsVersionNumber.AccountsV29);
            return status.Equals(ADMAccountsActivatedState.Installed) || status.Equals(ADMAccountsActivatedState.InstalledClientManager);
        }

        public bool IsLatestVersionCM()
        {
            var status = GetAccountsVersionActivationStatus(SupportedAccountsVersionNumber.AccountsV29, true);
            return status.Equals(ADMAccountsActivatedState.InstalledClientManager);
        }

        /// <summary>
        /// With forceCM, the name is a fixed label followed by the version formatted with its V
        /// prefix. Otherwise the helper builds the variant name.
        /// </summary>
        public string GetVersionedProductName(SupportedAccountsVersionNumber versionNo, bool forceCM)
        {
            if (forceCM)
                return string.Format("{0} {1}", "Sage 50 Accounts Client Manager", AccountsVersionHelper.FormatSupportedVersionToIncludeV(versionNo));

            return AccountsAppHelper.GetAccountsVersionedVariantName(versionNo, forceCM);
        }

        public void GetCustomImportExport(string path, out string customImportFolder, out string customOutputFolder)
        {
            AccountsAppHelper.GetCustomImportExport(path, out customImportFolder, out customOutputFolder);
        }

        /// <summary>
        /// Utilises the MAPI controller to send a file to a customer.
        /// </summary>
        /// <param name="companyName">The name of the company being sent.</param>
        /// <param name="attachmentFilePath">The full path of the attachment being attached to the popup email.</param>
        /// <param name="emailAddress">The email address the user has inputted.</param>
        public void EmailFileToCustomer(string companyName, string attachmentFilePath, string emailAddress)
        {
            _emailCompanyName = companyName;
            _emailAttachmentFilePath = attachmentFilePath;
            _emailAddress = emailAddress;

            Thread loadEmailThread = new Thread(SendMailPopup);
            loadEmailThread.SetApartmentState(ApartmentState.STA);
            loadEmailThread.Start();    
        }
       
        string IListCompaniesController.RunReport(IList<ICompanyInfo> companiesToReportOn)
        {
            // Collects each distinct version once, in the order it is first seen. For example,
            // companies at V28, V29, V28 give the list V28, V29.
            IList<SupportedAccountsVersionNumber> versionNumbersToReportOn = new List<SupportedAccountsVersionNumber>();

            foreach (var company in companiesToReportOn)
            {
                if (!versionNumbersToReportOn.Contains(company.VersionNo))
                    versionNumbersToReportOn.Add(company.VersionNo);
            }

            CSVReport report = new CSVReport(companiesToReportOn, versionNumbersToReportOn);

            return report.Generate(Path.Combine(FileIOHelper.GetFolderPathToApplicationDataSageADM(), "Reports"));
        }

        /// <summary>
        /// Companies are taken from FilteredCompanies, not AllCompanies, so an active search filter
        /// limits the report.
        /// </summary>
        string IListCompaniesController.RunReport(IList<SupportedAccountsVersionNumber> versionNumbersToReportOn)
        {
            IList<ICompanyInfo> companiesToReportOn = new List<ICompanyInfo>();

            lock (_companiesLock)
            {
                foreach (var company in FilteredCompanies)
                {
                    if (versionNumbersToReportOn.Contains(company.VersionNo))
                    {
                        companiesToReportOn.Add(company);
                    }
                }
            }

            CSVReport report = new CSVReport(companiesToReportOn, versionNumbersToReportOn);

            return report.Generate(Path.Combine(FileIOHelper.GetFolderPathToApplicationDataSageADM(), "Reports"));
        }

        public void AddCompanyToCompanyBackupsXML(string companyName, SupportedAccountsVersionNumber versionNo, DateTime modifiedDate, string path, string type, string destinationPath, string companyGuid)
        {
            BackupManager.Add(companyName, versionNo, modifiedDate, path, type, destinationPath, companyGuid);
        }

        /// <summary>
        /// Returns false for a null company. Otherwise the company's path is added to the company
        /// file for its version.
        /// </summary>
        public bool  AddSingleCompanyToCompanyFile(ICompanyInfo companyToAdd)
        {
            bool result = false;

            if (companyToAdd != null)
            {
                result = NewCompanyHelper.AddCompanyFileEntry( NewCompanyHelper.GetCompanyFilePath( companyToAdd.VersionNo ), companyToAdd.CompanyPath);
            }

            return result;
        }


        /// <summary>
        /// The name test is a case-sensitive prefix match, so "Acme" matches both "Acme" and "Acme
        /// Ltd" when the versions are equal.
        /// </summary>
        public bool DoesCompanyStartWithNameAndIsSameVersion(ICompanyInfo companyInfo, string companyNameInBackupFile, SupportedAccountsVersionNumber versionCheck)
        {
            return companyInfo.CompanyName.StartsWith(companyNameInBackupFile) &&
                   companyInfo.VersionNo == versionCheck;
        }

        /// <summary>
        /// Returns every listed company whose name starts with the given name and has the given
        /// version. The result may be empty or hold several entries.
        /// </summary>
        public IList<ICompanyInfo> FindNameVersionPair(string nameOfCompanyToRestore, SupportedAccountsVersionNumber version)
        {
            IList<ICompanyInfo> backupNameVersionPairs = new List<ICompanyInfo>();

            lock (_companiesLock)
            {
                foreach (var companyInfo in AllCompanies)
                {
                    if (DoesCompanyStartWithNameAndIsSameVersion(companyInfo, nameOfCompanyToRestore, version))
                    {
                        backupNameVersionPairs.Add(companyInfo);
                    }
                }
            }
            return backupNameVersionPairs;
        }

        /// <summary>
        /// Starting a process with a folder path opens that folder in the shell. Nothing happens if
        /// the folder does not exist.
        /// </summary>
        void IListCompaniesController.OpenInWindowsExplorer(ICompanyInfo selectedCompany)
        {
            DirectoryInfo di = new DirectoryInfo(selectedCompany.CompanyPath);
            if (di.Exists)
            {
                System.Diagnostics.Process.Start(selectedCompany.CompanyPath);
            }
        }

        /// <summary>
        /// Paths are compared after ACCDATA is appended and both are upper-cased, so the same
        /// folder given with or without ACCDATA, or in a different case, counts as a duplicate.
        /// Every entry in AllCompanies must be a CompanyInfo for the cast to succeed.
        /// </summary>
        public bool IsCompanyPathAlreadyInAllCompanies(ICompanyInfo companyToCheck)
        {
            var checkPath = AccountsAppHelper.AppendACCDATA(companyToCheck.CompanyPath).ToUpper();
            lock (_companiesLock)
            {
                foreach (var company in AllCompanies)
                {
                    if (AccountsAppHelper.AppendACCDATA(((CompanyInfo)company).CompanyPath).ToUpper().Equals(checkPath))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> IListCompaniesController.GetInstalledVersionPaths()
        {
            return AccountsAppHelper.GetInstalledVersionPaths();
        }
            
        int IListCompaniesController.GetNumberOfAllowedCompanies()
        {
            return AccountsAppHelper.GetNumberOfAllowedCompanies();
        }

        string IListCompaniesController.GetADMInstallLocation()
        {
            return SystemHelper.GetADMInstallLocation();
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Hand-off values from EmailFileToCustomer to the mail thread.
        /// </summary>
        private string _emailCompanyName = string.Empty;
        private string _emailAttachmentFilePath = string.Empty;
        private string _emailAddress = string.Empty;
        private CompanyModifiedManager _companyModifiedManager = new CompanyModifiedManager();
        private Thread _listFillThread;
        private Thread _createCompanyThread;
        private IListCompaniesView _view;
        /// <summary>
        /// Shared between the scan thread and UI callers, and guarded by _companiesLock.
        /// </summary>
        private IList<ICompanyInfo> _allCompanies;
        /// <summary>
        /// Either a filtered copy or the same instance as _allCompanies, depending on the last
        /// search hint.
        /// </summary>
        private IList<ICompanyInfo> _filteredCompanyCollection;
        private readonly object _companiesLock = new object();
        private CompanyBackupManager _companyBackupManager;
        private CompanyReaderHelper _companyReaderHelper;

        /// <summary>
        /// Last values sent to the view, kept so that repeated progress values are not re-sent.
        /// Both start at their defaults, so a first percentage of 0 is not reported.
        /// </summary>
        private ulong _lastPercentageProgressComplete;
        private string _lastProgressText;

        string IListCompaniesController.GetFolderPathToApplicationDataSageAccounts()
        {
            return FileIOHelper.GetFolderPathToApplicationDataSageAccounts();
        }

        void IListCompaniesController.CheckForUpdates()
        {
            AutoUpdateStub.RunAutoUpdate();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Inserts or updates the modified record keyed by the company's GUID and path, stamping it
        /// with the local time now.
        /// </summary>
        private void UpdateModified(ICompanyInfo selectedCompany)
        {
            ICompanyModified companyModified = _companyModifiedManager.GetCompanyByGuidAndPath(selectedCompany.UniqueID, selectedCompany.CompanyPath);

            if (companyModified == null)
            {
                companyModified = new CompanyModified();
                companyModified.Guid = selectedCompany.UniqueID;
                companyModified.Path = selectedCompany.CompanyPath;
                companyModified.Modified = DateTime.Now;
                _companyModifiedManager.AddCompanyToList(companyModified);
            }
            else
            {
                companyModified.Modified = DateTime.Now;
                _companyModifiedManager.UpdateCompanyInList(companyModified);
            }
        }

        /// <summary>
        /// The attachment is added only if the file exists, and a recipient only if an address was
        /// given. The popup opens either way.
        /// </summary>
        private void SendMailPopup()
        {
            string subject = string.Format("{0}, Sage 50 Accounts Data", _emailCompanyName);
            string message = string.Format("This email contains a compressed, password-protected export of the Sage 50 Accounts data for {0}.  This file can be loaded into your version of Sage 50 Accounts. If you do not have the password for this file already, please contact me.", _emailCompanyName);
            var mapi = new MAPIHelper();
            
            if (File.Exists(_emailAttachmentFilePath))
            {
                mapi.AddAttachment(_emailAttachmentFilePath);
            }

            if (!string.IsNullOrEmpty(_emailAddress))
            {
                mapi.AddRecipientTo(_emailAddress);
            }
            
            mapi.SendMailPopup(subject, message);

        }

        /// <summary>
        /// Requires the .SAE extension, including the dot, in any case.
        /// </summary>
        private bool IsAccountantLinkFile(string fileName)
        {
            return fileName.EndsWith(".SAE", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// A destination with no ACCDATA\SETUP.DTA that is not company 000 gets a blank dataset,
        /// and the view is asked to create the company. Otherwise the existing path is just
        /// registered in the version's company file.
        /// </summary>
        private void NewOrExistingCompany(string path, SupportedAccountsVersionNumber versionNo)
        {
            if ( ( !File.Exists(Path.Combine(Path.Combine(path, "ACCDATA"), "SETUP.DTA")) ) && !IsCompany000(path))
            {
                NewCompanyHelper.BuildBlankDataset(path);
                _view.CreateCompanyOnThread(path, versionNo);
            }
            else
            {
                NewCompanyHelper.AddCompanyFileEntry(NewCompanyHelper.GetCompanyFilePath( versionNo ), path);
            }
        }

        /// <summary>
        /// The company-file entry is removed before the data is deleted, so it is gone even if the
        /// delete then fails. A failure is reported to the view with the path and the error.
        /// </summary>
        private bool DeleteCompanyFiles(ICompanyInfo companyToDelete)
        {
            RemoveEntryFromCompanyFile(companyToDelete.CompanyPath);
            var errorMessage = string.Empty;
            var result = companyToDelete.Delete(out errorMessage);
            if (!result)
            {
                _view.ReportDeleteCompanyError(companyToDelete.CompanyPath, errorMessage);
            }
            return result;
        }

        private void CreateCompanyFiles(string path, SupportedAccountsVersionNumber versionNo)
        {
            NewCompanyHelper.CreateCompany(path, versionNo);
        }

        private void OnDeleteCompanySuccess()
        {
            if (DeleteCompanySuccess != null)
            {
                DeleteCompanySuccess(this, EventArgs.Empty);
            }
        }

        private void OnDeleteCompanyFailed()
        {
            if (DeleteCompanyFailed != null)
            {
                DeleteCompanyFailed(this, EventArgs.Empty);
            }
        }

        private void OnCreateCompanyComplete()
        {
            if (CreateCompanyComplete != null)
            {
                CreateCompanyComplete(this, EventArgs.Empty);
            }
        }

        private void OnScanCompaniesComplete()
        {
            if (ScanCompaniesComplete != null)
            {
                ScanCompaniesComplete(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Integer division by 100 drops the two low digits. For example, a wVer of 2905 gives 29,
        /// which ProcessBackupFile then casts to a version number.
        /// </summary>
        private int ExtractVersionNumberFromHeader(BACKUPHEADER header)
        {
            return header.wVer/100;
        }

        /// <summary>
        /// Every failure path ends with a non-empty backupFileError. The finally block reports it
        /// once to the view, and it then decides the false result. An exception thrown by
        /// NewOrExistingCompany or LaunchRestore is caught and reported the same way.
        /// </summary>
        private bool ProcessBackupFile(string fileName, string destinationPath)
        {
            var backupFileError = string.Empty;
            try
            {
                BACKUPHEADER? header = null;
                if (BackupHeaderHelper.IsValidBackupFile( fileName, out header ))
                {
                    var versionNo = ExtractVersionNumberFromHeader(header.Value);

                    // The version test fills backupFileError when it fails, so a readable backup
                    // from an unsupported version is reported without launching a restore.
                    if (AccountsVersionHelper.TestRawVersionNumberForError(versionNo, out backupFileError, GetAccountsActivationStatus()))
                    {
                        var supportedVersion = (SupportedAccountsVersionNumber) versionNo;
                        var companyName = BackupHeaderHelper.ExtractCompanyNameFromBackupHeader(header); ;

                        NewOrExistingCompany(destinationPath, supportedVersion);
                        _view.LaunchRestore(fileName, companyName, supportedVersion, destinationPath);
                    }
                }
                else
                {
                    backupFileError = NOT_BACKUP_FILE;
                }
            }
            catch (Exception ex)
            {
                backupFileError = string.Format("An unknown error occurred accessing the file - {0}.",ex.Message);
            }
            finally
            {
                if (backupFileError != string.Empty)
                {
                    _view.ReportBackupFileError(fileName, backupFileError);
                }
            }

            if (backupFileError != string.Empty)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Opening the helper happens outside any try, so an unreadable file throws to the caller.
        /// A failed version test returns false and reports only when the test supplied a message.
        /// </summary>
        private bool ProcessAccountantLinkFile(string fileName, string destinationPath)
        {
            var helper = new AccountantLinkExportFileHelper(fileName) as IAccountantLinkExportFileHelper;
            var backupFileError = string.Empty;

            var validVersion = AccountsVersionHelper.TestRawVersionNumberForError(helper.MajorVersion, out backupFileError, GetAccountsActivationStatus());

            if (validVersion)
            {
                var supportedVersion = (SupportedAccountsVersionNumber)helper.MajorVersion;
                var companyInfo = new CompanyInfo("", supportedVersion, destinationPath, false, "");
                _view.RestoreSAEFile(helper, companyInfo);
                return true;
            }
            if (!string.IsNullOrEmpty(backupFileError))
            {
                _view.ReportBackupFileError(fileName, backupFileError);
                return false;
            }
            return false;
        }

        private void DeleteCompanyXMLData(ICompanyInfo selectedCompany)
        {
            //Finds any backup data associated with the company being deleted.
            BackupManager.FindAllBackups(selectedCompany.CompanyPath);

            //Removes any backup data associated with the company being deleted.
            BackupManager.DeleteBackupsByPath(selectedCompany.CompanyPath);
            // Also removes the company's last-modified record, matched by its GUID and path.
            _companyModifiedManager.DeleteCompanyByGuidAndPath(selectedCompany.UniqueID, selectedCompany.CompanyPath);
        }

        /// <summary>
        /// The order matters: the company is first queued for delete, then its files go, then its
        /// backup and modified records. Any failure, including a failed queue attempt, removes the
        /// queue entry and raises DeleteCompanyFailed. The success path raises DeleteCompanySuccess
        /// and leaves the queue entry as it is.
        /// </summary>
        private void DeleteCompany(object companyToDeleteObj)
        {
            var companyToDelete = (ICompanyInfo)companyToDeleteObj;
            var errorMessage = string.Empty;
            var queueResult = companyToDelete.AddADMUserToQueueForDelete(out errorMessage);
            bool result = false;

            if (queueResult == QueueResultCode.SuccessfullyAddedUser)
            {
                if (DeleteCompanyFiles(companyToDelete))
                {
                    DeleteCompanyXMLData(companyToDelete);
                    result = true;
                }
            }
           
            if (result)
            {
                OnDeleteCompanySuccess();
            }
            else
            {
                companyToDelete.RemoveADMUserFromQueueForDelete();
                OnDeleteCompanyFailed();
            }
        }

        /// <summary>
        /// The restore runs on a BackgroundWorker with progress enabled. The company and helper
        /// travel to DoWork inside a RestoreSAEContext, which comes back to the view on completion.
        /// </summary>
        void IListCompaniesController.RestoreSAEFile_RunWorker(ICompanyInfo companyToRestore, IAccountantLinkExportFileHelper helper)
        {
            var saeFileBW = new BackgroundWorker { WorkerReportsProgress = true };

            saeFileBW.DoWork += RestoreSAEFile_DoWork;
            saeFileBW.ProgressChanged += RestoreSAEFile_ProgressChanged;
            saeFileBW.RunWorkerCompleted += RestoreSAEFile_RunWorkerCompleted;

            var context = new RestoreSAEContext(companyToRestore, helper);
            saeFileBW.RunWorkerAsync(context);
        }

        /// <summary>
        /// Overwrite mode always rebuilds a blank dataset and recreates the company. Other modes do
        /// the same only when the destination has no SETUP.DTA and is not company 000. An existing
        /// dataset is just registered in the company file.
        /// </summary>
        private void CreateCompanyFolderStructureIfRequired(RestoreMode restoreMode, string destinationPath, SupportedAccountsVersionNumber versionNo)
        {
            if (restoreMode == RestoreMode.Overwrite || ((!File.Exists(Path.Combine(Path.Combine(destinationPath, "ACCDATA"), "SETUP.DTA"))) && !IsCompany000(destinationPath)))
            {
                NewCompanyHelper.BuildBlankDataset(destinationPath);
                CreateCompanyFiles(destinationPath, versionNo);
                OnCreateCompanyComplete();
            }
            else
            {
                NewCompanyHelper.AddCompanyFileEntry(NewCompanyHelper.GetCompanyFilePath( versionNo ), destinationPath);
            }
        }

        /// <summary>
        /// Turns a count into a rounded percentage. For example, Max 200 and Progress 50 give 25,
        /// and Max 3 with Progress 2 gives 66.67, which rounds to 67. Max must not be 0, because
        /// decimal division by zero throws. It returns false in every case.
        /// </summary>
        private bool OnSetProgress(int Max, int Progress)
        {
            var max = (decimal)Max;
            var result = (Progress / max) * 100;

            UpdatePercentageComplete((ulong)decimal.Round(result, 0));
            
            return false;
        }

        /// <summary>
        /// Forwards status text to the view only when it differs from the last text sent, then
        /// stores it.
        /// </summary>
        private bool OnSetProgressText(string statusText)
        {
            if (statusText != _lastProgressText)
            {
                _view.RestoreSAE_ProgressTextChanged(statusText);
                _lastProgressText = statusText;
            }
            return false;
        }

        /// <summary>
        /// Notifies the view only when the value changes, so repeated identical percentages are not
        /// re-sent.
        /// </summary>
        private void UpdatePercentageComplete(ulong percentageComplete)
        {
            if (percentageComplete != _lastPercentageProgressComplete)
            {
                _view.RestoreSAE_ProgressChanged(percentageComplete);
                _lastPercentageProgressComplete = percentageComplete;
            }
        }

       
        /// <summary>
        /// The destination is prepared first, then the .SAE data is restored into it. The restore
        /// is then recorded in the backups XML with the file's last write time as its date and
        /// ".SAE" as its type.
        /// </summary>
        private void PerformRestore(IRestoreSAEContext context)
        {
            var companyToRestore = context.CompanyInfo;
            var destinationPath = companyToRestore.CompanyPath;
            var versionNo = companyToRestore.VersionNo;

            CreateCompanyFolderStructureIfRequired(context.RestoreMode, destinationPath, versionNo);

            RestoreSAEFile(context);
            AddCompanyToCompanyBackupsXML(context.Helper.CompanyName, versionNo, File.GetLastWriteTime(context.Helper.SAEFilePath), context.Helper.SAEFilePath, ".SAE", destinationPath, context.Helper.UniqueID());
        }

    
        /// <summary>
        /// The context is passed through as the result, so the completion handler can hand the same
        /// context to the view.
        /// </summary>
        private void RestoreSAEFile_DoWork(object sender, DoWorkEventArgs e)
        {       
            PerformRestore(e.Argument as IRestoreSAEContext);
            e.Result = e.Argument;
        }

        private void RestoreSAEFile_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            UpdatePercentageComplete((ulong)e.ProgressPercentage);
        }

        /// <summary>
        /// The result is cast with as, so the view receives null if the worker produced no
        /// RestoreSAEContext.
        /// </summary>
        private void RestoreSAEFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _view.RestoreSAE_Completed(e.Result as RestoreSAEContext);
        }
        #endregion
    }
}
