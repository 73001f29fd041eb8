using System;
using System.Collections.Generic;
using WixToolset.BootstrapperApplicationApi;

namespace InstallerUI.Model
{
    public enum InstallMode
    {
        INSTALL,
        UNINSTALL,
        REPAIR
    }

    /// <summary>
    /// Whether detection found the product installed.
    /// </summary>
    public enum InstallationState
    {
        DetectedAbsent,
        DetectedPresent
    }

    /// <summary>
    /// What the pages share about one run: the chosen mode and folder, what detection found, and
    /// the results the engine reported.
    /// </summary>
    public class Model
    {
        public InstallMode Mode { get; set; }
        public Version Version { get; set; }
        public bool ADMOnly { get; set; }
        public string InstallFolder { get; set; }
        public bool InstallAccountsPreviousVersion { get; set; }

        public bool AccountsPreviousVersionInstalled_64 { get; set; }
        public bool AccountsPreviousVersionInstalled_32 { get; set; }
        public bool AccountsCurrentVersionInstalled_64 { get; set; }
        public bool AccountsCurrentVersionInstalled_32 { get; set; }
        public bool ADMCurrentInstalled { get; set; }

        /// <summary>
        /// Installed in either bitness.
        /// </summary>
        public bool AccountsPreviousVersionInstalled
        {
            get { return AccountsPreviousVersionInstalled_64 || AccountsPreviousVersionInstalled_32; }
        }

        public bool AccountsCurrentVersionInstalled
        {
            get { return AccountsCurrentVersionInstalled_64 || AccountsCurrentVersionInstalled_32; }
        }

        public bool RestartRequired { get; set; }
        public bool Cancelled { get; set; }
        public Result FilesInUseResult { get; set; }

        public List<ErrorEventArgs> ErrorCollection { get; set; }
        public List<ExecutePackageCompleteEventArgs> PackageResultCollection { get; set; }
        public Dictionary<string, string> IDToDisplayNameMap { get; set; }

        /// <summary>
        /// A package without a display name is shown by its ID.
        /// </summary>
        public string GetDisplayNameFromPackageID(string packageId)
        {
            string displayName;
            return IDToDisplayNameMap.TryGetValue(packageId, out displayName) ? displayName : packageId;
        }
    }
}
