using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// The standard folders of the accounts program and of this program, and file system checks.
    /// </summary>
    public static class FileIOHelper
    {
        /// <summary>
        /// Characters Windows refuses in a path, besides control characters.
        /// </summary>
        private const string InvalidPathChars = "<>\"|?*";

        /// <summary>
        /// False, with the reason in errorMessage, when the text is empty or holds a character no
        /// path may hold. isFile means the text names a file, so it may not end in a separator.
        /// </summary>
        public static bool StringContainsOnlyValidPathChars(string text, bool isFile, out string errorMessage)
        {
            errorMessage = string.Empty;
            if (string.IsNullOrWhiteSpace(text))
            {
                errorMessage = isFile ? "Please enter the file to use." : "Please enter a location.";
                return false;
            }
            var invalid = text.Where(c => c < ' ' || InvalidPathChars.IndexOf(c) >= 0 || Path.GetInvalidPathChars().Contains(c)).Distinct().ToArray();
            if (invalid.Length > 0)
            {
                errorMessage = string.Format("The location contains characters that are not allowed: {0}", new string(invalid));
                return false;
            }
            if (isFile && (text.EndsWith("\\") || text.EndsWith("/")))
            {
                errorMessage = "The location names a folder, not a file.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// CommonApplicationData\Sage\Accounts.
        /// </summary>
        public static string GetFolderPathToApplicationDataSageAccounts()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sage", "Accounts");
        }

        /// <summary>
        /// CommonApplicationData\Sage\Accounts\&lt;version number&gt;, which holds the version's
        /// activation record (sage.usr) and its company list file.
        /// </summary>
        public static string GetFolderPathToVersionedApplicationDataSageAccounts(SupportedAccountsVersionNumber versionNo)
        {
            return Path.Combine(GetFolderPathToApplicationDataSageAccounts(), ((int)versionNo).ToString());
        }

        /// <summary>
        /// CommonApplicationData\Sage\ADM, where this program keeps its own files.
        /// </summary>
        public static string GetFolderPathToApplicationDataSageADM()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sage", "ADM");
        }

        public static string GetFilePathOfCompanyBackupsXML()
        {
            return Path.Combine(GetFolderPathToApplicationDataSageADM(), "CompanyBackups.XML");
        }

        /// <summary>
        /// Searches the tree under startPath for datasets (folders holding ACCDATA\SETUP.DTA) and
        /// reports each as { tag, text }: "Directory" for each folder searched, "Company" for a
        /// dataset, "DataService" for a dataset whose data service is not running, "Invalid" for a
        /// start folder that does not exist, "UNC" for a network server named without a share.
        /// Stops when cancellation is asked for.
        /// </summary>
        public static void GetSetupDTAFilesUnderPath(string startPath, BackgroundWorker worker)
        {
            string trimmed = startPath.TrimEnd('\\', '/');
            if (trimmed.StartsWith(@"\\") && trimmed.IndexOf('\\', 2) < 0)
            {
                worker.ReportProgress(0, new string[] { "UNC", string.Format("{0} is a network server; please choose a shared folder on it.", startPath) });
            }
            else if (!Directory.Exists(startPath))
            {
                worker.ReportProgress(0, new string[] { "Invalid", startPath });
            }
            else
            {
                SearchFolder(startPath, worker);
            }
        }

        private static void SearchFolder(string folder, BackgroundWorker worker)
        {
            if (worker.CancellationPending)
            {
                return;
            }
            worker.ReportProgress(0, new string[] { "Directory", folder });
            string setupDta = Path.Combine(folder, "ACCDATA", "SETUP.DTA");
            if (File.Exists(setupDta))
            {
                string error;
                worker.ReportProgress(0, new string[] { IsDataServiceRunning(folder, setupDta, out error) ? "Company" : "DataService", folder });
            }
            string[] children;
            try
            {
                children = Directory.GetDirectories(folder);
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
            {
                return;
            }
            foreach (string child in children)
            {
                // Links are not followed, so a link back up the tree does not loop.
                if ((File.GetAttributes(child) & FileAttributes.ReparsePoint) == 0 && !string.Equals(Path.GetFileName(child), "ACCDATA", StringComparison.OrdinalIgnoreCase))
                {
                    SearchFolder(child, worker);
                }
            }
        }

        /// <summary>
        /// Asks the data service of the dataset's version (the first byte of SETUP.DTA); versions
        /// before 28 have none.
        /// </summary>
        private static bool IsDataServiceRunning(string datasetPath, string setupDta, out string error)
        {
            error = string.Empty;
            var version = SupportedAccountsVersionNumber.Unknown;
            using (var stream = File.OpenRead(setupDta))
            {
                version = (SupportedAccountsVersionNumber)Math.Max(stream.ReadByte(), 0);
            }
            if (version == SupportedAccountsVersionNumber.AccountsV28)
            {
                return DataServiceConnector28.Instance.IsDataServiceRunning(datasetPath, out error);
            }
            if (version >= SupportedAccountsVersionNumber.AccountsV29)
            {
                return VersionedDataServiceConnectorFactory.Instance.GetVersionedDataServiceConnector(version).IsDataServiceRunning(datasetPath, out error);
            }
            return true;
        }

        /// <summary>
        /// The backups the accounts program recorded for the company: the values File1, File2, …
        /// of section [Backup] in ACCDATA\SETTINGS.INI, up to the first missing one.
        /// </summary>
        public static IList<string> GetBackupIniDetails(ICompanyInfo companyInfo)
        {
            var backups = new List<string>();
            var ini = new IniFile(GetCompanySettingsIniPath(companyInfo.CompanyPath));
            for (string backup = ini.IniReadValue("Backup", "File1"); backup.Length > 0; backup = ini.IniReadValue("Backup", "File" + (backups.Count + 1)))
            {
                backups.Add(backup);
            }
            return backups;
        }

        /// <summary>
        /// ACCDATA\SETTINGS.INI of the dataset, the accounts program's settings for it.
        /// </summary>
        public static string GetCompanySettingsIniPath(string datasetPath)
        {
            return Path.Combine(AccountsAppHelper.AppendACCDATA(datasetPath), "SETTINGS.INI");
        }

        public static bool IsDirectory(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// A drive or file system root, such as "C:\" or "/".
        /// </summary>
        public static bool IsRootDirectory(string path)
        {
            string trimmed = path.Trim().TrimEnd('\\', '/');
            return trimmed.Length == 0 || (trimmed.Length == 2 && trimmed[1] == ':');
        }

        /// <summary>
        /// A root or one of the system's own folders (Windows, system, program files, profiles),
        /// whose own files are never deleted.
        /// </summary>
        public static bool IsSystemCriticalDirectory(string path)
        {
            if (IsRootDirectory(path))
            {
                return true;
            }
            var folders = new[]
            {
                Environment.SpecialFolder.Windows, Environment.SpecialFolder.System, Environment.SpecialFolder.SystemX86,
                Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolder.ProgramFilesX86, Environment.SpecialFolder.UserProfile,
                Environment.SpecialFolder.Desktop, Environment.SpecialFolder.MyDocuments, Environment.SpecialFolder.CommonApplicationData,
                Environment.SpecialFolder.ApplicationData, Environment.SpecialFolder.LocalApplicationData,
            };
            string trimmed = path.TrimEnd('\\', '/');
            return folders.Select(Environment.GetFolderPath)
                          .Any(folder => folder.Length > 0 && string.Equals(folder.TrimEnd('\\', '/'), trimmed, StringComparison.OrdinalIgnoreCase));
        }

        public static void RemoveReadOnlyAttributeFromFile(string filePath)
        {
            File.SetAttributes(filePath, File.GetAttributes(filePath) & ~FileAttributes.ReadOnly);
        }
    }
}
