using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers.Registration;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// What this program knows of the installed accounts program: its versions, their activation,
    /// their datasets, and starting it.
    /// </summary>
    public static class AccountsAppHelper
    {
        /// <summary>
        /// The accounts program's key. Each installed version has a subkey named by its number
        /// ("29") holding InstallDir, Program (the program's full path) and Is64Bit (0 or 1).
        /// </summary>
        public const string AccountsRegistryKey = @"Software\Sage\Line 50";

        private const string ACCDATA = "ACCDATA";

        /// <summary>
        /// The activation record's program flag of the Client Manager variant.
        /// </summary>
        private const int PROGRAM_CLIENTMGR = 0x80;

        /// <summary>
        /// The dataset's data folder. A path that already ends in ACCDATA is returned without a
        /// trailing separator, so a dataset gives the same result with or without it.
        /// </summary>
        public static string AppendACCDATA(string datasetPath)
        {
            if (datasetPath == null)
            {
                return null;
            }
            string path = datasetPath.TrimEnd('\\', '/');
            return IsACCDATA(path) ? path : Path.Combine(path, ACCDATA);
        }

        public static string RemoveAppendedACCDATA(string path)
        {
            string trimmed = path.TrimEnd('\\', '/');
            return IsACCDATA(trimmed) ? trimmed.Substring(0, trimmed.Length - ACCDATA.Length).TrimEnd('\\', '/') : path;
        }

        private static bool IsACCDATA(string trimmedPath)
        {
            return trimmedPath.EndsWith(ACCDATA, StringComparison.OrdinalIgnoreCase)
                && (trimmedPath.Length == ACCDATA.Length || trimmedPath[trimmedPath.Length - ACCDATA.Length - 1] == '\\' || trimmedPath[trimmedPath.Length - ACCDATA.Length - 1] == '/');
        }

        public static bool IsAccountsVersionSupported(SupportedAccountsVersionNumber versionNo)
        {
            return versionNo >= AccountsVersionHelper.GetMinimumSupportedVersion() && versionNo <= SupportedAccountsVersionNumber.AccountsV33;
        }

        /// <summary>
        /// One entry for each supported version: NotInstalled without a registry entry; Installed;
        /// InstalledClientManager only when the version's activation record (sage.usr) is accepted
        /// by the licence service for the Client Manager program.
        /// </summary>
        public static IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> GetInstalledClientManagerStatus()
        {
            var status = new Dictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation>();
            for (var version = AccountsVersionHelper.GetMinimumSupportedVersion(); IsAccountsVersionSupported(version); version++)
            {
                var information = new InstalledVersionInformation { VersionNumber = version, State = ADMAccountsActivatedState.NotInstalled };
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(AccountsRegistryKey + @"\" + (int)version))
                {
                    if (key != null && key.GetValue("Program") is string program)
                    {
                        information.InstallationPath = key.GetValue("InstallDir") as string;
                        information.ProgramPath = program;
                        information.Is64Bit = (key.GetValue("Is64Bit") as int?) == 1;
                        ISNAK activation = ReadActivation(version);
                        information.State = activation.IsValid && (activation.Program & PROGRAM_CLIENTMGR) != 0
                            ? ADMAccountsActivatedState.InstalledClientManager
                            : ADMAccountsActivatedState.Installed;
                    }
                }
                status.Add(version, information);
            }
            return status;
        }

        /// <summary>
        /// The installed versions only, with their paths.
        /// </summary>
        public static IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> GetInstalledVersionPaths()
        {
            return GetInstalledClientManagerStatus().Where(entry => entry.Value.State != ADMAccountsActivatedState.NotInstalled)
                                                    .ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        /// <summary>
        /// The most companies a valid activation record of an installed version allows; 0 when
        /// none is valid.
        /// </summary>
        public static int GetNumberOfAllowedCompanies()
        {
            return GetInstalledVersionPaths().Keys.Select(ReadActivation)
                                             .Where(activation => activation.IsValid)
                                             .Select(activation => (int)activation.NoOfCompanies)
                                             .DefaultIfEmpty(0)
                                             .Max();
        }

        private static ISNAK ReadActivation(SupportedAccountsVersionNumber version)
        {
            var record = new USRFile(version, Path.Combine(FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(version), "sage.usr"));
            return new SNAK(version, record.SerialNumber, record.ActivationKey);
        }

        /// <summary>
        /// True while a program of an installed version runs.
        /// </summary>
        public static bool IsAccounts50Running
        {
            get
            {
                var programNames = GetInstalledVersionPaths().Values.OfType<InstalledVersionInformation>()
                                                             .Select(information => Path.GetFileNameWithoutExtension(information.ProgramPath))
                                                             .ToList();
                return Process.GetProcesses().Any(process => programNames.Contains(ProcessName(process), StringComparer.OrdinalIgnoreCase));
            }
        }

        private static string ProcessName(Process process)
        {
            try
            {
                return process.ProcessName;
            }
            catch (InvalidOperationException)
            {
                // The process ended while the list was read.
                return string.Empty;
            }
        }

        /// <summary>
        /// A dataset in a folder named like "COMPANY.000", the accounts program's own default
        /// dataset folder.
        /// </summary>
        public static bool IsCompany000(string datasetPath)
        {
            return RemoveAppendedACCDATA(datasetPath).TrimEnd('\\', '/').EndsWith(".000", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// ACCDATA and the secondary folders the accounts program keeps beside it.
        /// </summary>
        public static bool IsConsideredSageFolderByAccounts(string folderName)
        {
            return string.Equals(folderName, ACCDATA, StringComparison.OrdinalIgnoreCase)
                || Enum.GetValues(typeof(AccountsSecondaryFolder)).Cast<Enum>()
                       .Any(folder => string.Equals(EnumHelper.GetDescription(folder), folderName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Files marked as system files.
        /// </summary>
        public static bool IsConsideredSystemFileByAccounts(string filePath)
        {
            return (File.GetAttributes(filePath) & FileAttributes.System) != 0;
        }

        /// <summary>
        /// Starts the installed program of the version, with the dataset when one is given. False
        /// when the version is not installed or the program does not start.
        /// </summary>
        public static bool LaunchAccountsAppForDataset(SupportedAccountsVersionNumber versionNo, string datasetPath)
        {
            IInstalledVersionInformation information;
            if (!GetInstalledVersionPaths().TryGetValue(versionNo, out information))
            {
                return false;
            }
            try
            {
                string arguments = datasetPath == null ? string.Empty : string.Format("\"{0}\"", datasetPath);
                return Process.Start(new ProcessStartInfo(((InstalledVersionInformation)information).ProgramPath, arguments) { UseShellExecute = false }) != null;
            }
            catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is FileNotFoundException)
            {
                return false;
            }
        }

        public static string GetAccountsVariantName(SupportedAccountsVersionNumber versionNo, bool forceCM)
        {
            return forceCM || GetInstalledClientManagerStatus()[versionNo].State == ADMAccountsActivatedState.InstalledClientManager
                ? "Sage 50 Accounts Client Manager"
                : "Sage 50 Accounts";
        }

        /// <summary>
        /// For example "Sage 50 Accounts v29".
        /// </summary>
        public static string GetAccountsVersionedVariantName(SupportedAccountsVersionNumber versionNo, bool forceCM)
        {
            return string.Format("{0} {1}", GetAccountsVariantName(versionNo, forceCM), AccountsVersionHelper.FormatSupportedVersionToIncludeV(versionNo));
        }

        /// <summary>
        /// The import and export folders set for the dataset's accountant link files: ImportFolder
        /// and ExportFolder of section [AccountantLink] in ACCDATA\SETTINGS.INI; null where none is
        /// set.
        /// </summary>
        public static void GetCustomImportExport(string datasetPath, out string customImportFolder, out string customExportFolder)
        {
            var ini = new IniFile(FileIOHelper.GetCompanySettingsIniPath(datasetPath));
            customImportFolder = ini.IniReadValue("AccountantLink", "ImportFolder");
            customExportFolder = ini.IniReadValue("AccountantLink", "ExportFolder");
            customImportFolder = customImportFolder.Length > 0 ? customImportFolder : null;
            customExportFolder = customExportFolder.Length > 0 ? customExportFolder : null;
        }
    }
}
