using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// Company list files of the installed versions, and the folders and files of a new company.
    /// A company list file holds one dataset path a line.
    /// </summary>
    public static class NewCompanyHelper
    {
        private const string COMPANY_FILE_NAME = "COMPANY";
        private const string ADM_PATH_FILE_NAME = "LastCompanyPath.txt";

        /// <summary>
        /// The program data folder of the given version or, when that one is absent, of the
        /// nearest earlier supported version that has one; null when none has.
        /// </summary>
        public static string GetLatestAccountsDataPath(SupportedAccountsVersionNumber versionNo)
        {
            for (var version = versionNo; version >= AccountsVersionHelper.GetMinimumSupportedVersion(); version--)
            {
                string path = FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(version);
                if (Directory.Exists(path))
                {
                    return path;
                }
            }
            return null;
        }

        public static string GetCompanyFilePath(SupportedAccountsVersionNumber versionNo)
        {
            return Path.Combine(FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(versionNo), COMPANY_FILE_NAME);
        }

        /// <summary>
        /// The company list files that exist, one for each installed version.
        /// </summary>
        public static IEnumerable<string> GetCompanyFilePaths(IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> statusDictionary)
        {
            return statusDictionary.Values
                .Where(v => v.State != ADMAccountsActivatedState.NotInstalled && v.State != ADMAccountsActivatedState.NotInstalledClientManager)
                .Select(v => GetCompanyFilePath(v.VersionNumber))
                .Where(File.Exists)
                .ToList();
        }

        /// <summary>
        /// Appends the dataset path unless the file already lists it (in any letter case). False
        /// when the file cannot be written.
        /// </summary>
        public static bool AddCompanyFileEntry(string companyFilePath, string datasetPath)
        {
            try
            {
                if (File.Exists(companyFilePath))
                {
                    string text = File.ReadAllText(companyFilePath);
                    if (CompanyReaderHelper.GetCompanyFileStrings(companyFilePath).Any(line => string.Equals(line, datasetPath, StringComparison.OrdinalIgnoreCase)))
                    {
                        return true;
                    }
                    if (text.Length > 0 && !text.EndsWith("\n"))
                    {
                        datasetPath = Environment.NewLine + datasetPath;
                    }
                }
                File.AppendAllText(companyFilePath, datasetPath + Environment.NewLine);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// The dataset folder with its ACCDATA folder and the secondary folders beside it.
        /// </summary>
        public static void BuildBlankDataset(string datasetPath)
        {
            Directory.CreateDirectory(AccountsAppHelper.AppendACCDATA(datasetPath));
            foreach (AccountsSecondaryFolder folder in Enum.GetValues(typeof(AccountsSecondaryFolder)))
            {
                Directory.CreateDirectory(Path.Combine(datasetPath, EnumHelper.GetDescription(folder)));
            }
        }

        /// <summary>
        /// Writes a blank SETUP.DTA in the version's layout (its first byte and its program's major
        /// version the version) and lists the company in the version's company file.
        /// </summary>
        public static void CreateCompany(string datasetPath, SupportedAccountsVersionNumber versionNo)
        {
            string accData = AccountsAppHelper.AppendACCDATA(datasetPath);
            Directory.CreateDirectory(accData);

            Type setupMap = GetSetupMapType(versionNo);
            var setup = new byte[Marshal.SizeOf(setupMap)];
            setup[0] = (byte)versionNo;
            BitConverter.GetBytes((short)versionNo).CopyTo(setup, Marshal.OffsetOf(setupMap, "ProgramVersion").ToInt32());
            File.WriteAllBytes(Path.Combine(accData, "SETUP.DTA"), setup);

            AddCompanyFileEntry(GetCompanyFilePath(versionNo), datasetPath);
        }

        /// <summary>
        /// The first Company.NNN folder that does not exist yet, beside the last destination used
        /// or else in the version's program data folder.
        /// </summary>
        public static string GenerateNewCompanyDir(SupportedAccountsVersionNumber versionNo)
        {
            string root = FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(versionNo);
            string lastPathFile = Path.Combine(FileIOHelper.GetFolderPathToApplicationDataSageADM(), ADM_PATH_FILE_NAME);
            if (File.Exists(lastPathFile))
            {
                var lastParent = Directory.GetParent(File.ReadAllText(lastPathFile).Trim());
                if (lastParent != null && lastParent.Exists)
                {
                    root = lastParent.FullName;
                }
            }

            int number = 1;
            string path;
            while (Directory.Exists(path = Path.Combine(root, string.Format("Company.{0:000}", number))))
            {
                number++;
            }
            return path;
        }

        /// <summary>
        /// Remembers the last destination, which GenerateNewCompanyDir places the next one beside.
        /// </summary>
        public static void UpdateADMPath(string datasetPath)
        {
            if (string.IsNullOrEmpty(datasetPath))
            {
                return;
            }

            string folder = FileIOHelper.GetFolderPathToApplicationDataSageADM();
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, ADM_PATH_FILE_NAME), datasetPath);
        }

        private static Type GetSetupMapType(SupportedAccountsVersionNumber versionNo)
        {
            switch (versionNo)
            {
                case SupportedAccountsVersionNumber.AccountsV28: return typeof(V28_SETUPMAP);
                case SupportedAccountsVersionNumber.AccountsV29: return typeof(V29_SETUPMAP);
                case SupportedAccountsVersionNumber.AccountsV30: return typeof(V30_SETUPMAP);
                case SupportedAccountsVersionNumber.AccountsV31: return typeof(V31_SETUPMAP);
                case SupportedAccountsVersionNumber.AccountsV32: return typeof(V32_SETUPMAP);
                default: return typeof(V33_SETUPMAP);
            }
        }
    }
}
