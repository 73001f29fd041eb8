/*
 * Checks what the program learns about installed accounts versions from the test machine's
 * registry, how an activation record is read and judged, and that launching a version's program
 * starts it with a dataset. TestMachine runs setup for versions 28, 29 and 31 before any test, so
 * every expectation here follows that list. The launch test sees the started program through the
 * launches.log it writes in its version's install folder, and through
 * AccountsAppHelper.IsAccounts50Running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers.Registration;
using Xunit;

namespace ADM.Tests
{
    [Collection("Machine")]
    public class InstallationTests
    {
        private readonly TestMachine _machine;

        public InstallationTests(TestMachine machine)
        {
            _machine = machine;
        }

        [Fact]
        public void InstalledVersionsAreInstalledAndTheOthersNot()
        {
            var status = AccountsAppHelper.GetInstalledClientManagerStatus();

            // The status has one entry for each version 28 through 33, whether installed or not.
            Assert.Equal(Enumerable.Range(28, 6), status.Keys.Select(v => (int)v));
            Assert.Equal(new[] { 28, 29, 31 }, status.Where(s => s.Value.State == ADMAccountsActivatedState.Installed).Select(s => (int)s.Key));
            Assert.Equal(new[] { 30, 32, 33 }, status.Where(s => s.Value.State == ADMAccountsActivatedState.NotInstalled).Select(s => (int)s.Key));
            // The install path is the version's subfolder of the folder given to setup.
            Assert.Equal(Path.Combine(_machine.InstallFolder, "29"), status[SupportedAccountsVersionNumber.AccountsV29].InstallationPath);
            // Only installed versions appear among the installed paths.
            Assert.Equal(new[] { 28, 29, 31 }, AccountsAppHelper.GetInstalledVersionPaths().Keys.Select(v => (int)v));
        }

        [Fact]
        public void AnActivationRecordGrantsNothingUnlessTheLicenceServiceAcceptsIt()
        {
            // The record goes into version 29's folder under the machine's program data, which
            // TestMachine keeps when it already existed. The finally block therefore deletes it,
            // so later tests do not see it.
            string usr = Path.Combine(FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(SupportedAccountsVersionNumber.AccountsV29), "sage.usr");
            USRFile.Write(usr, "1234-5678", "ABCD-EFGH", 50, 5, 7, 3, 0x80);
            try
            {
                var record = new USRFile(SupportedAccountsVersionNumber.AccountsV29, usr);
                string message;

                // The values are compared as boxed objects, so each must also have the exact type:
                // short, short and ushort.
                Assert.Equal(new object[] { "1234-5678", (short)50, (short)3, (ushort)0x80 }, new object[] { record.SerialNumber, record.NoOfCompanies, record.Type, record.Program });
                // The key check fails and the licence service refuses the serial. The version
                // still reports Installed, and no companies are allowed.
                Assert.False(new SNAK(SupportedAccountsVersionNumber.AccountsV29, record.SerialNumber, record.ActivationKey).IsValid);
                Assert.False(new SLSHelper().GetLicence(record.SerialNumber, true, out message));
                Assert.Contains("refused", message);
                Assert.Equal(ADMAccountsActivatedState.Installed, AccountsAppHelper.GetInstalledClientManagerStatus()[SupportedAccountsVersionNumber.AccountsV29].State);
                Assert.Equal(0, AccountsAppHelper.GetNumberOfAllowedCompanies());
            }
            finally
            {
                File.Delete(usr);
            }
        }

        [Fact]
        public void TheInstalledProgramOfTheVersionStartsWithTheDatasetAndIsSeenRunning()
        {
            string dataset = _machine.NewFolder("Acme Trading");
            string log = Path.Combine(_machine.InstallFolder, "29", "launches.log");
            // The launched program inherits this variable; clearing it in finally keeps it from
            // later launches.
            Environment.SetEnvironmentVariable("ACCOUNTS_APP_SECONDS", "3");
            try
            {
                // Version 30 is not installed, so the launch returns false.
                Assert.False(AccountsAppHelper.LaunchAccountsAppForDataset(SupportedAccountsVersionNumber.AccountsV30, dataset));
                Assert.True(AccountsAppHelper.LaunchAccountsAppForDataset(SupportedAccountsVersionNumber.AccountsV29, dataset));

                // Both waits share one stopwatch, so the ten seconds cover the running check and
                // the log together.
                var waited = Stopwatch.StartNew();
                while (!AccountsAppHelper.IsAccounts50Running && waited.Elapsed < TimeSpan.FromSeconds(10))
                {
                    Thread.Sleep(100);
                }
                Assert.True(AccountsAppHelper.IsAccounts50Running);
                while (!File.Exists(log) && waited.Elapsed < TimeSpan.FromSeconds(10))
                {
                    Thread.Sleep(100);
                }
                // The dataset path contains a space, and the log's last line must still end with
                // the whole path.
                Assert.EndsWith("version 29 dataset " + dataset, File.ReadAllLines(log).Last());
            }
            finally
            {
                Environment.SetEnvironmentVariable("ACCOUNTS_APP_SECONDS", null);
            }
        }
    }
}
