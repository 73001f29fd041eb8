using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    /// <summary>
    /// Object to represent a "company" in the accounts software
    /// </summary>
    public class CompanyInfo : ICompanyInfo
    {
        /// <summary>
        /// Created lazily by the QueueManager property from QUEUEDTAPath and VersionNo, then kept
        /// for the life of this instance, so later changes to those values do not reach it.
        /// </summary>
        private QueueManager _queueManager;

        /// <summary>
        /// Whether the company is connected to Cloud.
        /// </summary>
        public bool CloudConnected { get; set; } = false;

        /// <summary>
        /// Whether auto entry has been setup for the company.
        /// </summary>
        public bool AutoEntry { get; set; } = false;

        /// <summary>
        /// For use with existing 'Com' based ctor
        /// </summary>
        public CompanyInfo(string companyName, SupportedAccountsVersionNumber versionNo, string path, bool isRecording, string watermarkVersion = "")
        {
            // This constructor leaves Address, UniqueID and FullWatermarkedVersion null, so
            // ToCSVString would throw on Address.ToCSVString for an instance built here.
            CompanyName = companyName;
            VersionNo = versionNo;
            CompanyPath = path;
            IsRecording = isRecording;
            // When no watermark is given it falls back to the enum's numeric value, so a version
            // whose underlying value is 28 gets the watermark "28".
            if (string.IsNullOrEmpty(watermarkVersion))
            { Watermark = $"{(int)versionNo}"; }
            else
            { Watermark = watermarkVersion; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyInfo"/> class.
        /// </summary>
        /// <param name="versionNo">The version no.</param>
        /// <param name="companyName">Name of the company.</param>
        /// <param name="address_1">The address_1.</param>
        /// <param name="address_2">The address_2.</param>
        /// <param name="address_3">The address_3.</param>
        /// <param name="address_4">The address_4.</param>
        /// <param name="address_5">The address_5.</param>
        /// <param name="email">The email.</param>
        /// <param name="contactName">Name of the contact.</param>
        /// <param name="uniqueID">The unique identifier.</param>
        /// <param name="watermark">The watermark.</param>
        /// <param name="path">The path.</param>
        /// <param name="isRecording">if set to <c>true</c> [is recording].</param>
        /// <param name="telephone">The telephone.</param>
        /// <param name="fax">The fax.</param>
        /// <param name="website">The website.</param>
        /// <param name="financialYearMonth">The financial year month.</param>
        /// <param name="financialYear">The financial year.</param>
        /// <param name="piEnabled">Indicates whether PI is enabled for this company.</param>
        /// <param name="bankCloudEnabled">Indicates whether BankCloud is enabled for this company.</param>
        /// <param name="attemptDataServiceConnection">if set to <c>true</c> [attempt data service connection].</param>
        /// <param name="mtdEnabled">Indicates whether MTD is enabled for this company.</param>
        public CompanyInfo(SupportedAccountsVersionNumber versionNo, string companyName, string address_1,
            string address_2, string address_3, string address_4, string address_5, string email,
            string contactName, string uniqueID, string watermark, string path, bool isRecording,
            string telephone, string fax, string website, int financialYearMonth, int financialYear, bool attemptDataServiceConnection = false, bool mtdEnabled = false, bool piEnabled = false, bool bankCloudEnabled = false)
        {
            VersionNo = versionNo;
            CompanyName = companyName;
            Address = new Address(address_1, address_2, address_3, address_4, address_5);
            Email = email;
            ContactName = contactName;
            // Only a leading '{' is removed; a trailing '}' stays, so "{ABC}" becomes "ABC}". A
            // null uniqueID throws here.
            UniqueID = uniqueID.TrimStart('{');
            Watermark = watermark;
            // Derived once from the watermark passed in; it is not recomputed if Watermark changes
            // later.
            FullWatermarkedVersion = AccountsVersionHelper.FormatWatermarkToIncludeV(Watermark);
            CompanyPath = path;
            IsRecording = isRecording;
            Telephone = telephone;
            Fax = fax;
            Website = website;
            FinancialYearMonth = financialYearMonth;
            FinancialYear = financialYear;
            MTDEnabled = mtdEnabled;
            IsPIEnabled = piEnabled;
            IsBankCloudEnabled = bankCloudEnabled;
            // The cloud check is opt in because it calls out to the data service; without it
            // IsDriveEnabled stays false.
            if (attemptDataServiceConnection)
            { RefreshCloudEnabled(); }
        }

        /// <summary>
        /// Flag indicating whether this company is recording.
        /// </summary>
        public bool IsRecording { get; private set; }

        /// <summary>
        /// The company name.
        /// </summary>
        public string CompanyName { get; private set; }

        /// <summary>
        /// Gets the full watermarked version.
        /// </summary>
        /// <value>
        /// The full watermarked version.
        /// </value>
        public string FullWatermarkedVersion { get; private set; }

        /// <summary>
        /// Gets the watermark.
        /// </summary>
        /// <value>
        /// The watermark.
        /// </value>
        public string Watermark { get; private set; }

        /// <summary>
        /// The path to where the data file is.
        /// This path does not end with either the data file name or '\'
        /// </summary>
        public string CompanyPath { get; private set; }

        /// <summary>
        /// The folder path for the dta files
        /// </summary>
        public string ACCDATAPath => AccountsAppHelper.AppendACCDATA(CompanyPath);

        /// <summary>
        /// Gets a value indicating whether this instance is drive enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is drive enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsDriveEnabled { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is bank cloud enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is bank cloud enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsBankCloudEnabled { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is practice internet enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is practice internet enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsPIEnabled { get; private set; }

        /// <summary>
        /// Refreshes the cloud enabled flag.
        /// </summary>
        public void RefreshCloudEnabled()
        {
            // Stays false for versions below V28, so those companies are never reported as drive
            // enabled.
            bool cloudCompany = false;

            string errorMessage = string.Empty;
            // V28 has its own connector, while V29 and later go through the per-version factory.
            // The error message from either call is not used.
            if (VersionNo == SupportedAccountsVersionNumber.AccountsV28) { DataServiceConnector28.Instance.IsCloudCompany(this.CompanyPath, out errorMessage, out cloudCompany); }
            else if (VersionNo >= SupportedAccountsVersionNumber.AccountsV29) { VersionedDataServiceConnectorFactory.Instance.GetVersionedDataServiceConnector(this.VersionNo).IsCloudCompany(this.CompanyPath, out errorMessage, out cloudCompany); }

            IsDriveEnabled = cloudCompany;
        }

        /// <summary>
        /// Gets the financial year string.
        /// </summary>
        public string FinancialYearString
        {
            get
            {
                try
                {
                    // GetMonthName accepts 1 to 13, so month 13 gives an empty month name in
                    // Gregorian cultures rather than reaching the catch, producing " 2015".
                    return $"{CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(FinancialYearMonth)} {FinancialYear}";
                }
                catch (ArgumentOutOfRangeException)
                {
                    //The financial year Month was not valid (less than 1 or greater than 12.)
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// The full path of the Queue.Dta file belonging to the company
        /// </summary>
        public string QUEUEDTAPath
        {
            get
            {
                string path = null;
                // ACCDATAPath depends on AccountsAppHelper.AppendACCDATA, so a null result leaves
                // this path null as well and the queue manager gets a null path.
                if (ACCDATAPath != null)
                { path = System.IO.Path.Combine(ACCDATAPath, "QUEUE.DTA"); }
                return path;
            }
        }

        /// <summary>
        /// Returns the path for reports data for this set of accounts
        /// </summary>
        private string ReportsPath => Path.Combine(this.CombinableCompanyPath, "Reports");

        /// <summary>
        /// Gets the watermark XML file path.
        /// </summary>
        /// <value>
        /// The watermark XML file path.
        /// </value>
        public string WatermarkXMLPath => Path.Combine(this.CombinableCompanyPath, "Watermark.xml");

        /// <summary>
        /// A company path that we can be sure ends in a directory separator no matter how it was stored.
        /// </summary>
        private string CombinableCompanyPath => CompanyPath.EndsWith(Path.DirectorySeparatorChar.ToString() ?? "") ? CompanyPath : CompanyPath + Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Recording yes or no value
        /// </summary>
        public string Recording => IsRecording ? "Yes" : "No";

        /// <summary>
        /// Cloud yes or no value
        /// </summary>
        public string Drive => IsDriveEnabled ? "Yes" : "No";

        /// <summary>
        /// Gets the bank cloud.
        /// </summary>
        /// <value>
        /// The bank cloud.
        /// </value>
        public string BankCloud => IsBankCloudEnabled ? "Yes" : "No";

        /// <summary>
        /// Gets the pi.
        /// </summary>
        /// <value>
        /// The pi.
        /// </value>
        public string PI => IsPIEnabled ? "Yes" : "No";

        /// <summary>
        /// MTD yes or no value
        /// </summary>
        public string MTD => MTDEnabled ? "Yes" : "No";

        /// <summary>
        /// Gets the address.
        /// </summary>
        public IAddress Address { get; private set; }

        /// <summary>
        /// EMAIL address value
        /// </summary>
        public string Email { get; private set; }

        /// <summary>
        /// CONTACT Name
        /// </summary>
        public string ContactName { get; private set; }

        /// <summary>
        /// The financial year month.
        /// </summary>
        public int FinancialYearMonth { get; private set; }

        /// <summary>
        /// FINANCIAL Year, e.g. 2015
        /// </summary>
        public int FinancialYear { get; private set; }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        public string UniqueID { get; private set; }

        /// <summary>
        /// Gets the telephone.
        /// </summary>
        /// <value>
        /// The telephone.
        /// </value>
        public string Telephone { get; private set; }

        /// <summary>
        /// Gets the fax.
        /// </summary>
        /// <value>
        /// The fax.
        /// </value>
        public string Fax { get; private set; }

        /// <summary>
        /// Gets the website.
        /// </summary>
        /// <value>
        /// The website.
        /// </value>
        public string Website { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [MTD enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [MTD enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool MTDEnabled { get; private set; }

        /// <summary>
        /// Version number
        /// </summary>
        public SupportedAccountsVersionNumber VersionNo { get; private set; }

        /// <summary>
        /// Gets the queue manager.
        /// </summary>
        public QueueManager QueueManager
        {
            get
            {
                if (_queueManager == null)
                {
                    _queueManager = new QueueManager(QUEUEDTAPath, VersionNo);
                }
                return _queueManager;
            }
        }

        /// <summary>
        /// Output the <see cref="CompanyInfo"/> to a CSV string
        /// </summary>
        string ICompanyInfo.ToCSVString()
        {
            // Values are joined without quoting, so a comma inside any field shifts the columns of
            // that row.
            string retVal = CompanyName + "," + FullWatermarkedVersion + "," + FinancialYearString + "," +
                            ContactName + "," + Address.ToCSVString() + "," + Email + "," +
                            Telephone + "," + Fax + "," + Website + "," + CompanyPath;
            // The MTD column is written for every culture except en-IE, so output in that culture
            // has one column fewer.
            if (CultureInfo.CurrentCulture.Name != "en-IE")
            {
                retVal += ",";
                retVal += MTD;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if a company can be restored.
        /// </summary>
        /// <param name="reason">The reason.</param>
        bool ICompanyInfo.CanPerformRestore(out string reason)
        {
            bool canPerformRestore = true;
            // Any cloud or feature flag blocks the operation before the queue is consulted, so no
            // queue entry is read for such a company.
            if (CloudConnected || AutoEntry || IsDriveEnabled || IsBankCloudEnabled || IsPIEnabled)
            {
                canPerformRestore = false;
                reason = "Using Sage 50 Accountants' Dataset Manager you cannot restore into an existing company that is Cloud Connected. Please log into Sage 50 Accounts to restore the data.";
            }
            else
            {
                // Only companies with no cloud features reach the queue check, which supplies the
                // reason when exclusive access is refused.
                canPerformRestore = QueueManager.CanPerformExclusiveAction(RequestType.REQUEST_RESTORE, out reason);
            }

            return canPerformRestore;
        }

        /// <summary>
        /// Checks if a company can be deleted.
        /// </summary>
        /// <param name="reason">The reason.</param>
        bool ICompanyInfo.CanPerformDelete(out string reason)
        {
            bool canPerformDelete = true;
            // The same flag rule as restore: a company with any cloud or feature flag cannot be
            // deleted from here.
            if (CloudConnected || AutoEntry || IsDriveEnabled || IsBankCloudEnabled || IsPIEnabled)
            {
                canPerformDelete = false;
                reason = "Using Sage 50 Accountants' Dataset Manager you cannot delete a company that is Cloud Connected. Please log into Sage 50 Accounts to delete the company.";
            }
            else
            {
                canPerformDelete = QueueManager.CanPerformExclusiveAction(RequestType.REQUEST_DELETE, out reason);
            }

            return canPerformDelete;
        }

        /// <summary>
        /// Gets the logged on users.
        /// </summary>
        IList<string> ICompanyInfo.GetLoggedOnUsers()
        {
            IList<string> retVal = new List<string>();
            // Each non-empty queue entry adds one name, so a user holding several entries is
            // listed more than once.
            IList<QueueEntry> queueEntries;
            try
            {
                queueEntries = QueueManager.GetAllNonEmptyQueueEntries();
            }
            catch (Exception)
            {
                // A queue file that cannot be read lists no one, so the company is still listed.
                return retVal;
            }
            foreach (QueueEntry queueEntry in queueEntries)
            {
                retVal.Add(queueEntry.LogonName);
            }
            return retVal;
        }

        /// <summary>
        /// Adds the admin user to queue for restore.
        /// </summary>
        /// <param name="error">The error.</param>
        Sage.DALRONO.AccountantsDatasetManager.Interfaces.QueueResultCode ICompanyInfo.AddADMUserToQueueForRestore(out string error)
        {
            return QueueManager.AddADMUser(Interfaces.RequestType.REQUEST_RESTORE, out error);
        }

        /// <summary>
        /// Removes the admin user from queue for restore.
        /// </summary>
        Sage.DALRONO.AccountantsDatasetManager.Interfaces.QueueResultCode ICompanyInfo.RemoveADMUserFromQueueForRestore()
        {
            // The error text from removal is discarded; callers see only the result code.
            string error = string.Empty;
            return QueueManager.RemoveUserForRequest(RequestType.REQUEST_RESTORE, out error);
        }

        /// <summary>
        /// Adds the admin user to queue for delete.
        /// </summary>
        /// <param name="error">The error.</param>
        Sage.DALRONO.AccountantsDatasetManager.Interfaces.QueueResultCode ICompanyInfo.AddADMUserToQueueForDelete(out string error)
        {
            return QueueManager.AddADMUser(RequestType.REQUEST_DELETE, out error);
        }

        /// <summary>
        /// Removes the ADM user from queue for delete.
        /// </summary>
        Sage.DALRONO.AccountantsDatasetManager.Interfaces.QueueResultCode ICompanyInfo.RemoveADMUserFromQueueForDelete()
        {
            string error = string.Empty;
            return QueueManager.RemoveUserForRequest(RequestType.REQUEST_DELETE, out error);
        }

        /// <summary>
        /// Adds the ADM user to queue for acc link.
        /// </summary>
        /// <param name="error">The error.</param>
        Sage.DALRONO.AccountantsDatasetManager.Interfaces.QueueResultCode ICompanyInfo.AddADMUserToQueueForAccLink(out string error)
        {
            return QueueManager.AddADMUser(RequestType.REQUEST_ACCOUNTANTSLINK, out error);
        }

        /// <summary>
        /// Removes the ADM user from queue for acc link.
        /// </summary>
        Sage.DALRONO.AccountantsDatasetManager.Interfaces.QueueResultCode ICompanyInfo.RemoveADMUserFromQueueForAccLink()
        {
            string error = string.Empty;
            return QueueManager.RemoveUserForRequest(RequestType.REQUEST_ACCOUNTANTSLINK, out error);
        }

        /// <summary>
        /// Deletes this instance.
        /// This will remove the entire ACCDATA folder as well as any remaining side folder the Accounts may have left behind.
        ///
        /// If the company type is a 000 then only the ACCDATA folder will be removed along with the
        /// VATRTNS and ARCHIVES folders which are alongside the 000 folder (assuming they exist)
        /// </summary>
        bool ICompanyInfo.Delete(out string error)
        {
            bool hasSuccess = false;
            error = string.Empty;
            string errorMessage;
            try
            {
                // A 000 company keeps its ACCDATA folder but has its contents emptied, and VATRTNS
                // and ARCHIVES next to it are removed whole.
                if (AccountsAppHelper.IsCompany000(CompanyPath))
                {
                    this.DeleteDirectory(ACCDATAPath, DeleteSageFoldersOnly.No, DeleteFiles.Yes, DeleteContentsOnly.Yes);
                    this.DeleteDirectory(System.IO.Path.Combine(this.CombinableCompanyPath, "VATRTNS"), DeleteSageFoldersOnly.No, DeleteFiles.Yes, DeleteContentsOnly.No);
                    this.DeleteDirectory(System.IO.Path.Combine(this.CombinableCompanyPath, "ARCHIVES"), DeleteSageFoldersOnly.No, DeleteFiles.Yes, DeleteContentsOnly.No);

                    hasSuccess = true;
                }
                else
                {
                    // When the company path is a system critical directory its own files are kept
                    // and only its Sage folders are cleared.
                    DeleteFiles deleteFiles = FileIOHelper.IsSystemCriticalDirectory(CompanyPath) ? DeleteFiles.No : DeleteFiles.Yes;
                    // Reports is removed before the company folder so that the later
                    // Sage-folders-only pass does not skip it as a non Sage folder.
                    this.DeleteDirectory(this.ReportsPath, DeleteSageFoldersOnly.No, DeleteFiles.Yes, DeleteContentsOnly.No);
                    this.DeleteDirectory(this.CombinableCompanyPath, DeleteSageFoldersOnly.Yes, deleteFiles, DeleteContentsOnly.No);
                    hasSuccess = true;
                }

                // Skipped if an earlier delete throws, because the exception jumps straight to the
                // catch.
                this.DeleteWatermarkFileIfItExists();
            }
            catch (Exception e)
            {
                error = e.Message;
            }

            // The data service is told to delete the company even when the folder deletion failed,
            // and its error message is ignored.
            if (VersionNo == SupportedAccountsVersionNumber.AccountsV28) { DataServiceConnector28.Instance.DeleteCompany(CompanyPath, out errorMessage); }
            else if (VersionNo >= SupportedAccountsVersionNumber.AccountsV29) { VersionedDataServiceConnectorFactory.Instance.GetVersionedDataServiceConnector(this.VersionNo).DeleteCompany(CompanyPath, out errorMessage); }
            // Returns false only when a folder delete threw; error then holds that exception's
            // message.
            return hasSuccess;
        }

        /// <summary>
        /// Returns the name of the company path.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return CompanyPath;
        }

        /// <summary>
        /// Deletes the directory.
        /// </summary>
        /// <param name="folderPath">The folder path.</param>
        /// <param name="sageFoldersOnly">if set to <c>true</c> [sage folders only].</param>
        /// <param name="deleteFiles">if set to <c>true</c> [delete files].</param>
        private void DeleteDirectory(string folderPath, DeleteSageFoldersOnly sageFoldersOnly, DeleteFiles deleteFiles, DeleteContentsOnly deleteContentsOnly)
        {
            // This value is computed but not read below.
            bool isSageFolder = AccountsAppHelper.IsConsideredSageFolderByAccounts(Path.GetFileNameWithoutExtension(folderPath));
            if (Directory.Exists(folderPath))
            {
                // Children are cleared first because Directory.Delete without recursion only
                // removes an empty folder.
                foreach (string childFolder in Directory.GetDirectories(folderPath))
                {
                    if (sageFoldersOnly == DeleteSageFoldersOnly.Yes)
                    {
                        // The red book describes that any VATRTNS and ARCHIVES folders that sit alongside
                        // a company must be removed as well as the company itself, the path for these folders is folder that
                        // is currently being worked on or will be worked on (as will be a child folder) Root\Company\ACCDATA\Sage Folder
                        // except when a supported version is a 000 compressed backup
                        bool isCompany000VATRTNS =!CompanyPath.ToUpper().Contains("VATRTNS")&& folderPath.ToUpper().Contains("VATRTNS");
                        bool isCompany000ARCHIVES =!CompanyPath.ToUpper().Contains("ARCHIVES")&& folderPath.ToUpper().Contains("ARCHIVES");
                        // In Sage-folders-only mode any other child folder is left in place,
                        // together with everything inside it.
                        bool isSageFolderInSportedContext = AccountsAppHelper.IsConsideredSageFolderByAccounts(Path.GetFileNameWithoutExtension(childFolder)) || isCompany000VATRTNS || isCompany000ARCHIVES;
                        if (isSageFolderInSportedContext)
                        {
                            DeleteDirectory(childFolder, sageFoldersOnly, DeleteFiles.Yes, DeleteContentsOnly.No);
                        }
                    }
                    else
                    {
                        // Outside Sage-folders-only mode every child is removed except system
                        // critical directories.
                        if (!FileIOHelper.IsSystemCriticalDirectory(childFolder))
                        {
                            this.DeleteDirectory(childFolder, sageFoldersOnly, DeleteFiles.Yes, DeleteContentsOnly.No);
                        }
                    }
                }
                if (deleteFiles == DeleteFiles.Yes)
                {
                    foreach (string file in Directory.GetFiles(folderPath))
                    {
                        // Files the accounts program treats as system files are kept, which then
                        // also keeps their folder from being deleted.
                        if (!AccountsAppHelper.IsConsideredSystemFileByAccounts(file))
                        {
                            this.RemoveReadOnlyAndDeleteFile(file);
                        }
                    }
                }

                // The folder is removed only when nothing was left behind and the caller did not
                // ask to keep the folder itself.
                if (Directory.GetDirectories(folderPath).Length == 0 && Directory.GetFiles(folderPath).Length == 0 && deleteContentsOnly == DeleteContentsOnly.No)
                {
                    Directory.Delete(folderPath);
                }
            }
        }

        /// <summary>
        /// Deletes the watermark file if it exists.
        /// </summary>
        private void DeleteWatermarkFileIfItExists()
        {
            string companyWatermarkXmlPath = this.WatermarkXMLPath;
            if (File.Exists(companyWatermarkXmlPath))
            {
                this.RemoveReadOnlyAndDeleteFile(companyWatermarkXmlPath);
            }
        }

        /// <summary>
        /// Removes the read only and deletes file.
        /// </summary>
        private void RemoveReadOnlyAndDeleteFile(string filePath)
        {
            // File.Delete fails on a read-only file, so the attribute is cleared first.
            FileIOHelper.RemoveReadOnlyAttributeFromFile(filePath);
            File.Delete(filePath);
        }

        private enum DeleteSageFoldersOnly
        {
            Yes,
            No
        }

        private enum DeleteFiles
        {
            Yes,
            No
        }

        private enum DeleteContentsOnly
        {
            Yes,
            No
        }
    }
}
