/*
 * Holds the state of one import run and passes the file and company-list work to the controller
 * given at construction. The backup path decides the import mode from its extension. The backup or
 * the destination folder then supplies the company name and version. The version decides which
 * default destination path and duplicate list are produced. Setting BackupPath comes first,
 * because it resets the mode. Reading the company from the backup comes before SetDuplicatesList
 * and GetNextDefaultPathForCompany, which do nothing while the version is Unknown. A restore runs
 * from RestoreData to FinishedRestoring, which tells the data service about an overwritten company
 * on a background thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using System.Threading;

namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    /// <summary>
    /// Packs the path and version into one object, because a parameterized thread start passes a
    /// single object.
    /// </summary>
    public class NotifyCompanyChangeArg
    {
        public string DataPath { get; set; }
        public SupportedAccountsVersionNumber Version { get; set; }
    }
    public class ImportContext : IImportContext
    {
        private RestoreMode restoreMode;
        private ImportMode importMode = ImportMode.Unknown;
        private string backupPath;
        private string destinationPath;
        private IListCompaniesController _controller;
        private bool currentlyRestoring;
        /// <summary>
        /// Stays null until SetDuplicatesList or the setter assigns it, and DuplicatesFound reads
        /// its Count.
        /// </summary>
        private IList<ICompanyInfo> duplicateCompanyPaths;
        bool duplicatesFound;
        private List<string> visitedPages = new List<string>();
        private string companyName;
        private string saePassword;
        private SupportedAccountsVersionNumber companyVersion;
        private string contents;
        private string backupFileError;

        public ImportContext(IListCompaniesController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// When restoreMode is not None, the mode becomes Overwrite if Setup.dta exists in the
        /// ACCDATA folder under the destination, and New otherwise. The result is the controller's
        /// InterrogateBackupFile result; a None mode returns false without calling it.
        /// </summary>
        public bool RestoreData()
        {
            //if it hasn't already run...
            if (restoreMode != RestoreMode.None)
            {
                //detect restore mode
                if (File.Exists(Path.Combine(AccountsAppHelper.AppendACCDATA(destinationPath), "Setup.dta")))
                {
                    restoreMode = RestoreMode.Overwrite;
                }
                else
                {
                    restoreMode = RestoreMode.New;
                }
                
                // Set before the controller call, so the flag is true whatever that call returns.
                // Only FinishedRestoring clears it.
                currentlyRestoring = true;

                return _controller.InterrogateBackupFile(backupPath, destinationPath);

            }

            return false;
        }

        public bool CurrentlyRestoring()
        {
            return currentlyRestoring;
        }

        /// <summary>
        /// Only an Overwrite restore notifies a data service: V28 uses its own connector, and V29
        /// or later uses the versioned factory. Lower versions skip notification. The path is still
        /// recorded and the flag cleared in every case.
        /// </summary>
        public void FinishedRestoring()
        {
            if (CurrentRestoreMode == RestoreMode.Overwrite)
            {
                
                if (CompanyVersion == SupportedAccountsVersionNumber.AccountsV28)
                {
                    NotifyCompanyChangeOnThread28(destinationPath);
                }
                else if (CompanyVersion >= SupportedAccountsVersionNumber.AccountsV29)
                {
                    NotifyCompanyChangeOnThread(destinationPath, CompanyVersion);
                }
            }

            //store path of new company for later use
            NewCompanyHelper.UpdateADMPath(destinationPath);
            currentlyRestoring = false;
        }
        private void NotifyCompanyChangeOnThread28(string destPath)
        {
            // A background thread does not keep the process alive, so a notification still running
            // when the application exits is abandoned.
            Thread refreshWorker = new Thread(NotifyCompanyChange28) { IsBackground = true };
            refreshWorker.Start(destPath);
        }
        private void NotifyCompanyChangeOnThread(string destPath, SupportedAccountsVersionNumber version)
        {
            Thread refreshWorker = new Thread(NotifyCompanyChange) { IsBackground = true };
            refreshWorker.Start(new NotifyCompanyChangeArg { DataPath = destPath, Version = version });
        }
        private void NotifyCompanyChange28(object companyToNotifyObj)
        {
            string companyToNotify = (string)companyToNotifyObj;
            string errors;
            // The error text returned by the connector is not used.
            DataServiceConnector28.Instance.NotifyCompanyChange(companyToNotify, out errors);
        }
        private void NotifyCompanyChange(object companyToNotifyObj)
        {
            // An argument of any other type makes the as-cast yield null, and the method then does
            // nothing.
            NotifyCompanyChangeArg companyToNotify = companyToNotifyObj as NotifyCompanyChangeArg;
            if (companyToNotify != null)
            {
                string errors;
                VersionedDataServiceConnectorFactory.Instance.GetVersionedDataServiceConnector(companyToNotify.Version)
               .NotifyCompanyChange(companyToNotify.DataPath, out errors);
            }
           
        }
        public RestoreMode CurrentRestoreMode
        {
            get { return restoreMode; }
            set { restoreMode = value; }
        }

        /// <summary>
        /// Builds a new list on every read, so changes a caller makes never carry over. Unknown
        /// mode gives only "Select File". AddExisting gives 3 entries, Import001 gives 4, and
        /// ImportSae gives 5, adding "Enter Password".
        /// </summary>
        public List<string> VisitedPages
        {
            get
            {
                visitedPages = new List<string>();

                visitedPages.Add("Select File");

                if (importMode == ImportMode.AddExisting)
                {
                    visitedPages.Add("Confirm Details");
                    visitedPages.Add("Finish");
                }
                if (importMode == ImportMode.Import001)
                {
                    visitedPages.Add("Confirm Details");
                    visitedPages.Add("Location Details");
                    visitedPages.Add("Finish");
                }
                if (importMode == ImportMode.ImportSae)
                {
                    visitedPages.Add("Confirm Details");
                    visitedPages.Add("Location Details");
                    visitedPages.Add("Enter Password");
                    visitedPages.Add("Finish");
                }

                return visitedPages;
            }
        }
        public ImportMode CurrentImportMode
        {
            get { return importMode; }
            set { importMode = value; }
        }

        public string DestinationPath
        {
            get { return destinationPath; }
            set { destinationPath = value; }
        }

        /// <summary>
        /// Setting the path replaces the import mode, so a mode assigned earlier through
        /// CurrentImportMode, such as AddExisting, is lost.
        /// </summary>
        public string BackupPath
        {
            get { return backupPath; }
            set
            {
                backupPath = value;
                SetImportModeFromFileType();

            }
        }

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        public string SaePassword
        {
            get { return saePassword; }
            set { saePassword = value; }
        }

        public string Contents
        {
            get { return contents; }
            set { contents = value; }
        }

        public SupportedAccountsVersionNumber CompanyVersion
        {
            get { return companyVersion; }
            set { companyVersion = value; }
        }

        public string CompanyBuildVersion
        {
            get;
            set;
        }

        /// <summary>
        /// The getter ignores the value stored by the setter and needs DuplicateCompanyPaths to
        /// hold a list.
        /// </summary>
        public bool DuplicatesFound
        {
            get { return duplicateCompanyPaths.Count > 0; }
            set { duplicatesFound = value; }
        }

        public IList<ICompanyInfo> DuplicateCompanyPaths
        {
            get { return duplicateCompanyPaths; }
            set { duplicateCompanyPaths = value; }
        }

        #region control helpers
        /// <summary>
        /// The "001" test is case-sensitive, but "SAE" is compared after upper-casing. So
        /// "data.sae" gives ImportSae, "backup.001" gives Import001 and "file.zip" gives Unknown.
        /// There is no dot check, so "x001" also counts as Import001. A null path throws
        /// NullReferenceException.
        /// </summary>
        public void SetImportModeFromFileType()
        {
            if (backupPath.EndsWith("001"))
            {
                this.importMode = ImportMode.Import001;
            }
            else if (backupPath.ToUpper().EndsWith("SAE"))
            {
                this.importMode = ImportMode.ImportSae;
            }
            else
            {
                this.importMode = ImportMode.Unknown;
            }
        }

        public bool CheckPassword()
        {
            return _controller.CheckPassword(saePassword, backupPath);
        }

        /// <summary>
        /// Only Import001 and ImportSae call the controller and reassign backupFileError. In other
        /// modes the result depends on whatever error an earlier call left.
        /// </summary>
        public bool SetCompanyNameAndVersionFromBackup()
        {
            if (importMode == ImportMode.Import001)
            {
                ICompanyInfo companyInfo = _controller.GetCompanyInfoFromBackup(backupPath, out backupFileError);

                if (companyInfo != null)
                {
                    companyVersion = (SupportedAccountsVersionNumber)companyInfo.VersionNo;
                    companyName = companyInfo.CompanyName;
                    CompanyBuildVersion = companyInfo.Watermark;
                }
            }
            else if (importMode == ImportMode.ImportSae)
            {
                int versionNumber = _controller.GetRawVersionNumberFromAccLinkBackup(backupPath, out backupFileError);

                try
                {
                    // An exception in this block stops the assignments after it, leaving the
                    // fields partly updated, and is not rethrown.
                    CompanyVersion = (SupportedAccountsVersionNumber)versionNumber;
                    companyName = _controller.GetCompanyNameFromAccLinkBackup(backupPath);
                    CompanyBuildVersion = versionNumber.ToString();
                }
                catch (Exception)
                {
                }
            }

            // On any reported error, the version is zeroed, the name is emptied and the build
            // version becomes the string form of the zeroed version, so later version checks see
            // no usable company.
            if (!String.IsNullOrEmpty(backupFileError))
            {
                companyVersion = 0;
                companyName = String.Empty;
                CompanyBuildVersion = companyVersion.ToString();
                return false;
            }

            return true;

        }

        /// <summary>
        /// If the version is Unknown, the previous list, or null, is kept.
        /// </summary>
        public void SetDuplicatesList()
        {
            if (companyVersion != SupportedAccountsVersionNumber.Unknown)
            {
                duplicateCompanyPaths = _controller.FindNameVersionPair(companyName, companyVersion);
            }
        }

        /// <summary>
        /// Replaces destinationPath on each call, discarding any path the user chose earlier.
        /// </summary>
        public void GetNextDefaultPathForCompany()
        {
            if (companyVersion != SupportedAccountsVersionNumber.Unknown)
            {

                //we want just the next path in the list of option paths
                //also is there for when the users leaves the page but comes back
                destinationPath = NewCompanyHelper.GenerateNewCompanyDir(companyVersion);
            }
        }

        /// <summary>
        /// With setData false, this only checks that the destination holds a readable company. With
        /// true, it also rejects companies already listed and then copies the version, name and
        /// watermark into this context.
        /// </summary>
        public bool CheckForExistingCompany(bool setData, out string error)
        {
            bool returnValue = true;
            error = string.Empty;
           
            CompanyReaderHelper extDataReader = new CompanyReaderHelper();

            ICompanyInfo companyInfo = extDataReader.GetCompanyInfo(destinationPath, out error, true);

            if (companyInfo == null)
            {
                returnValue = false;
                // Replaces any message the reader returned through error.
                error = "The selected folder appears not to be a valid Sage Accounts Company folder.";
               
            }
            else
            {
                if (setData)
                {
                    // No company data is copied when this check fails, so earlier values stay.
                    if (_controller.IsCompanyPathAlreadyInAllCompanies(companyInfo))
                    {
                        returnValue = false;
                        error = "The selected company has already been added to your local version of Accounts.";
                    }
                    else
                    {
                        companyVersion = (SupportedAccountsVersionNumber)companyInfo.VersionNo;
                        companyName = companyInfo.CompanyName;
                        CompanyBuildVersion = companyInfo.Watermark;
                    }
                }
            }

            return returnValue;
        }

        public string LastBackupFileError()
        {
            return backupFileError;
        }

        public bool CanAddAnotherCompany()
        {
            return _controller.CountCompanies(true);
        }

        public bool AddCompanyFileEntry()
        {
            return _controller.AddSingleCompanyToCompanyFile(_controller.GetSingleCompanyInfo(destinationPath, true));
        }

        public void SetBackupContents()
        {
            contents = _controller.GetContentsFromBackup(backupPath, importMode);
        }

        /// <summary>
        /// Directory.GetDirectoryRoot reduces the path to its root, for example "D:\Accounts\Co" to
        /// "D:\". It throws ArgumentException for an empty or invalid path. The result is true if
        /// either the helper accepts the root or that root exists.
        /// </summary>
        public bool IsDestinationRootPathValid(string sPath)
        {
            bool isSupportedRoot = false;
            string destinationRoot = Directory.GetDirectoryRoot(sPath);
            if (FileIOHelper.IsRootDirectory(destinationRoot))
            {
                isSupportedRoot = true;
            }

            if (Directory.Exists(destinationRoot))
            {
                isSupportedRoot = true;
            }
            return isSupportedRoot;
        }

        /// <summary>
        /// Versions below V28 return false without asking any service. The errors text is
        /// discarded.
        /// </summary>
        public bool IsDataServiceRunningOnDestination(string sPath)
        {
            string errors = string.Empty;
            if (CompanyVersion == SupportedAccountsVersionNumber.AccountsV28)
            {
                return DataServiceConnector28.Instance.IsDataServiceRunning(sPath, out errors);            
            }
            else if (CompanyVersion >= SupportedAccountsVersionNumber.AccountsV29)
            {
                return VersionedDataServiceConnectorFactory.Instance.GetVersionedDataServiceConnector(CompanyVersion).IsDataServiceRunning(sPath, out errors);
            }
            return false;
        }
        #endregion
    }
}
