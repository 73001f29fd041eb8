using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;

namespace SystemCheckerHarness
{
    /// <summary>
    /// Checks this computer against a product's constraints before an install: a 64-bit system,
    /// memory, processors, free space on the install folder's drive and no pending restart. Each
    /// failed check leaves a message: an error stops the install, a warning lets it go on.
    /// </summary>
    public class SystemChecker
    {
        private const long MB = 1024 * 1024;

        private readonly List<SystemCheckMessage> _messages = new List<SystemCheckMessage>();

        /// <summary>
        /// Set by the caller when the engine knows of a pending restart; CheckSystem adds what
        /// Windows reports.
        /// </summary>
        public bool RebootPending { get; set; }

        /// <summary>
        /// True once a check found a 32-bit system, for which another download exists.
        /// </summary>
        public bool Show32bitDownloadLink { get; private set; }

        /// <summary>
        /// Runs every check; true when none left a message.
        /// </summary>
        public bool CheckSystem(ProductConstraints constraints, InstallerUI.Model.Model model)
        {
            _messages.Clear();
            bool is64Bit = Environment.Is64BitOperatingSystem;
            if (!is64Bit)
            {
                Show32bitDownloadLink = true;
                Add(SystemCheckMessage.SysCheckMessageType.Error, "This software needs a 64-bit version of Windows. A version for 32-bit Windows can be downloaded.");
            }

            long ram = (long)(new ComputerInfo().TotalPhysicalMemory / MB);
            long minimumRam = constraints[is64Bit ? "Minimum RAM 64" : "Minimum RAM"];
            if (ram < minimumRam)
            {
                Add(SystemCheckMessage.SysCheckMessageType.Warning, $"This computer has {ram} MB of memory; {minimumRam} MB or more is recommended.");
            }

            if (Environment.ProcessorCount < constraints["Minimum CPU"])
            {
                Add(SystemCheckMessage.SysCheckMessageType.Warning, $"This computer has {Environment.ProcessorCount} processor(s); {constraints["Minimum CPU"]} or more are recommended.");
            }

            long freeSpace = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(model.InstallFolder))).AvailableFreeSpace / MB;
            if (freeSpace < constraints["Minimum HDD"])
            {
                Add(SystemCheckMessage.SysCheckMessageType.Error, $"The install drive has {freeSpace} MB free; the software needs {constraints["Minimum HDD"]} MB.");
            }

            RebootPending = RebootPending || RestartRequired();
            if (RebootPending)
            {
                Add(SystemCheckMessage.SysCheckMessageType.Error, "A restart is pending from an earlier installation or update. Restart the computer, then run this installer again.");
            }

            return _messages.Count == 0;
        }

        public List<SystemCheckMessage> SystemCheckMessages()
        {
            return new List<SystemCheckMessage>(_messages);
        }

        /// <summary>
        /// True when Windows waits for a restart to finish servicing, an update, or file renames.
        /// </summary>
        public bool RestartRequired()
        {
            using (RegistryKey servicing = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\RebootPending"))
            using (RegistryKey update = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\RebootRequired"))
            using (RegistryKey sessionManager = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager"))
            {
                return servicing != null || update != null ||
                       sessionManager?.GetValue("PendingFileRenameOperations") != null;
            }
        }

        public bool UserIsAdmin()
        {
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        private void Add(SystemCheckMessage.SysCheckMessageType type, string message)
        {
            _messages.Add(new SystemCheckMessage(type, message));
        }
    }
}
