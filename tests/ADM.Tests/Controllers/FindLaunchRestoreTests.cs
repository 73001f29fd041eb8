/*
 * Tests the find-companies scan, the Go To link's launch controller and the restore progress
 * controller against the "Machine" collection's shared TestMachine. Each test builds datasets with
 * TestData in fresh folders from NewFolder, binds a recording view to a controller through
 * MVCBinder, starts the work and then waits on the calls the view records, because the work
 * finishes off the test's thread. One list controller per test instance serves as the find
 * controller's list and the restore check's company and backup source.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Sage.DALRONO.AccountantsDatasetManager.Controllers;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Xunit;

namespace ADM.Tests.Controllers
{
    /// <summary>
    /// The find dialog's, the Go To link's and the restore progress form's controllers.
    /// </summary>
    [Collection("Machine")]
    public sealed class FindLaunchRestoreTests : IDisposable
    {
        private readonly TestMachine _machine;
        /// <summary>
        /// Companies in AllCompanies before a scan are reported with True, as Acme is below, and
        /// those missing from it with False, as Bravo is.
        /// </summary>
        private readonly ListCompaniesController _listController = new ListCompaniesController();

        public FindLaunchRestoreTests(TestMachine machine)
        {
            _machine = machine;
        }

        public void Dispose()
        {
            // Empties the version 29 company list after each test so the exact-content check in
            // FoundCompaniesAreAddedToTheirVersionsCompanyFile sees only the path it added.
            File.WriteAllText(NewCompanyHelper.GetCompanyFilePath(SupportedAccountsVersionNumber.AccountsV29), string.Empty);
        }

        /// <summary>
        /// The view is bound before StartScan so no report is lost; with cancel set, CancelScan
        /// follows StartScan at once, and either way the helper waits for ReportFinished.
        /// </summary>
        private RecordingFindView Find(string startPath, bool cancel = false)
        {
            var view = new RecordingFindView();
            IFindCompaniesController controller = ControllerFactory.CreateFindCompaniesController(_listController);
            MVCBinder.BindViewAndController(view, controller);
            controller.StartScan(startPath);
            if (cancel)
            {
                controller.CancelScan();
            }
            view.WaitFor("ReportFinished");
            return view;
        }

        [Fact]
        public void FindingReportsFoldersCompaniesAndInvalidFoldersAndStopsWhenCancelled()
        {
            string root = _machine.NewFolder("clients");
            TestData.CreateDataset(Path.Combine(root, "Acme"), 29, "Acme Trading");
            _listController.AllCompanies.Add(new CompanyInfo("Acme Trading", SupportedAccountsVersionNumber.AccountsV29, Path.Combine(root, "Acme"), false));
            TestData.CreateDataset(Path.Combine(root, "2024", "Bravo"), 31, "Bravo");
            // Two hundred empty folders give the scan enough work that a cancel made straight
            // after the start has reported fewer than 100 directories when it finishes.
            for (int i = 0; i < 200; i++)
            {
                Directory.CreateDirectory(Path.Combine(root, "Empty" + i));
            }

            var found = Find(root);
            var cancelled = Find(root, true).Calls;

            // Without the window's thread the reports may arrive after the finish.
            found.WaitFor("ReportCompany: Acme Trading, True");
            found.WaitFor("ReportCompany: Bravo, False");
            RecordingView.Until(() => found.Calls.Contains("ReportDirectory: " + Path.Combine(root, "2024")));
            Assert.True(cancelled.Count(c => c.StartsWith("ReportDirectory")) < 100);
            // A start folder that does not exist ends with ReportError naming it.
            Find(Path.Combine(root, "Missing")).WaitFor("ReportError: Invalid Directory: " + Path.Combine(root, "Missing"));
        }

        [Fact]
        public void FoundCompaniesAreAddedToTheirVersionsCompanyFile()
        {
            IFindCompaniesController controller = ControllerFactory.CreateFindCompaniesController(_listController);
            string path = _machine.NewFolder("Acme");

            // The folder is empty, yet its path becomes the only line of version 29's company
            // file.
            controller.AddCompanies(new List<ICompanyInfo> { new CompanyInfo("Acme", SupportedAccountsVersionNumber.AccountsV29, path, false) });

            Assert.Equal(new[] { path }, File.ReadAllLines(NewCompanyHelper.GetCompanyFilePath(SupportedAccountsVersionNumber.AccountsV29)));
        }

        /// <summary>
        /// A dataset of an installed version is started with its version's program; one of a
        /// version that is not installed is valid but not started.
        /// </summary>
        [Theory]
        [InlineData(29, true)]
        [InlineData(30, false)]
        public void TheGoToLinkStartsTheDatasetsInstalledVersion(int version, bool installed)
        {
            string dataset = _machine.NewFolder("Acme");
            TestData.CreateDataset(dataset, version, "Acme Trading");
            var controller = new LaunchCompanyController(dataset);

            Assert.True(controller.Exists());
            Assert.True(controller.IsValidDataset());
            Assert.Equal(version, (int)controller.GetVersion());
            // InstalledVersions holds 28, 29 and 31, so version 29 is installed and 30 is not.
            Assert.Equal(installed, controller.IsVersionInstalled());
            if (installed)
            {
                // Polling is needed because the started program may append its "dataset <path>"
                // line after LaunchAccounts returns.
                string log = Path.Combine(_machine.InstallFolder, version.ToString(), "launches.log");
                Assert.True(controller.LaunchAccounts());
                RecordingView.Until(() => File.Exists(log) && File.ReadAllText(log).Contains("dataset " + dataset + "\n"));
            }
        }

        [Fact]
        public void ABackupIsRestoredIntoTheDatasetWithItsProgressShownAndRecorded()
        {
            string source = _machine.NewFolder("source");
            TestData.CreateDataset(source, 29, "Acme Trading");
            string backup = Path.Combine(_machine.NewFolder("backups"), "ACME.001");
            // The backup packs a SETUP.DTA taken from a real version 29 dataset and a layout file
            // stored under a backslash path.
            TestData.Write001(backup, "SAGEBACKUP", "Acme Trading", "29.1.0.15", 2915, new Dictionary<string, byte[]>
            {
                { "SETUP.DTA", File.ReadAllBytes(Path.Combine(source, "ACCDATA", "SETUP.DTA")) },
                { @"LAYOUTS\Invoice.txt", Encoding.ASCII.GetBytes("layout") },
            });
            string destination = Path.Combine(_machine.NewFolder("clients"), "Acme");

            using (var view = new RecordingRestoreView())
            {
                IRestoreProgressController controller = ControllerFactory.CreateRestoreProgressController(backup, "Acme Trading", SupportedAccountsVersionNumber.AccountsV29, destination);
                MVCBinder.BindViewAndController(view, controller);
                controller.StartRestore();

                view.WaitFor("CloseView");
                // The labels keep the last file's values: the backslash path becomes the
                // platform's separator, and its six bytes are "layout".
                Assert.Equal(Path.Combine("LAYOUTS", "Invoice.txt"), view.LabelText("File"));
                Assert.Equal("6 bytes", view.LabelText("Size"));
                // Once finished, done and total are equal, both the backup's length less 363,
                // shown with thousands separators.
                Assert.Equal(string.Format("{0:N0} of {0:N0} bytes", new FileInfo(backup).Length - 363), view.LabelText("Total"));
            }
            // After CloseView the restored dataset at the destination reads as Acme Trading, and
            // its layout file sits under ACCDATA.
            Assert.Equal("Acme Trading", _listController.GetSingleCompanyInfo(destination).CompanyName);
            Assert.Equal("layout", File.ReadAllText(Path.Combine(destination, "ACCDATA", "LAYOUTS", "Invoice.txt")));
            // Exactly one ".001" backup is recorded for the destination, and it points at the
            // restored file.
            Assert.Equal(backup, Assert.Single(_listController.BackupManager.GetBackupsByGuidAndPath(destination, ".001", "")).PathToBackup);
        }
    }
}
