/*
 * Drives ListCompaniesController through a RecordingListView bound to it, on the test machine with
 * its real company list files and folders from TestData. Scanning, creating, deleting, restoring
 * an export and emailing run off the test thread. Each test waits for them through a controller
 * event and a ManualResetEventSlim, or by polling the view's recorded calls. The tests read the
 * effects back from the company list files, the backups and modified-company records and the
 * view's call lines. Dispose empties the company list file of each installed version after each
 * test, so entries never carry over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Sage.DALRONO.AccountantsDatasetManager.Controllers;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28;
using Xunit;

namespace ADM.Tests.Controllers
{
    /// <summary>
    /// The main window's controller on the test machine (versions 28, 29 and 31 installed, no
    /// licence). Each test leaves the company list files empty again.
    /// </summary>
    [Collection("Machine")]
    public sealed class ListCompaniesControllerTests : IDisposable
    {
        private const SupportedAccountsVersionNumber V28 = SupportedAccountsVersionNumber.AccountsV28;
        private const SupportedAccountsVersionNumber V29 = SupportedAccountsVersionNumber.AccountsV29;
        private const SupportedAccountsVersionNumber V31 = SupportedAccountsVersionNumber.AccountsV31;

        private readonly TestMachine _machine;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own controller and view
        /// with empty company lists.
        /// </summary>
        private readonly ListCompaniesController _controller = new ListCompaniesController();
        private readonly RecordingListView _view = new RecordingListView();

        public ListCompaniesControllerTests(TestMachine machine)
        {
            _machine = machine;
            // Binding records an OnControllerInitialised call on the view, which the restore
            // theory leaves out when it looks for the single call it expects.
            MVCBinder.BindViewAndController(_view, _controller);
        }

        public void Dispose()
        {
            foreach (int version in TestMachine.InstalledVersions)
            {
                File.WriteAllText(NewCompanyHelper.GetCompanyFilePath((SupportedAccountsVersionNumber)version), string.Empty);
            }
        }

        /// <summary>
        /// The test calls AddCompanyToCompanyBackupsXML, RestoreSAEFile_RunWorker and RunReport
        /// through this interface view of the controller.
        /// </summary>
        private IListCompaniesController Controller => _controller;

        /// <summary>
        /// The folder and the company inside it share the name, so "Acme" gives a company named
        /// Acme.
        /// </summary>
        private string Dataset(int version, string name)
        {
            string path = _machine.NewFolder(name);
            TestData.CreateDataset(path, version, name);
            return path;
        }

        /// <summary>
        /// Replaces the whole company list file of that version with these lines.
        /// </summary>
        private static void List(SupportedAccountsVersionNumber version, params string[] lines)
        {
            File.WriteAllLines(NewCompanyHelper.GetCompanyFilePath(version), lines);
        }

        [Fact]
        public void TheScanListsTheCompaniesOfTheInstalledVersionsOnce()
        {
            string acme = Dataset(28, "Acme"), bravo = Dataset(29, "Bravo"), charlie = Dataset(30, "Charlie");
            // The v28 file also has an empty line, and the v29 file names Acme again by its
            // ACCDATA folder and names Charlie, a v30 dataset.
            List(V28, acme, "");
            List(V29, bravo, acme + "/ACCDATA", charlie);
            var complete = new ManualResetEventSlim();
            _controller.ScanCompaniesComplete += (sender, e) => complete.Set();

            _controller.ScanCompanies();

            Assert.True(complete.Wait(TimeSpan.FromSeconds(10)));
            // Acme appears once despite being listed twice, and Charlie's v30 dataset is left out,
            // so only two companies remain, in this order.
            Assert.Equal(new[] { "Acme", "Bravo" }, _controller.AllCompanies.Select(c => c.CompanyName));
        }

        [Fact]
        public void TheSearchFilterNarrowsTheListAndAnEmptyHintClearsIt()
        {
            _controller.AllCompanies.Add(new CompanyInfo("J Smith Ltd", V29, "/data/Smith", false));
            _controller.AllCompanies.Add(new CompanyInfo("Acme", V29, "/data/Acme", false));

            // The hint matches in any case, and true means a filter was applied.
            Assert.True(_controller.ApplyCompanySearchFilter("smith"));
            Assert.Equal("J Smith Ltd", Assert.Single(_controller.FilteredCompanies).CompanyName);
            // A blank hint returns false and puts every company back in the filtered list.
            Assert.False(_controller.ApplyCompanySearchFilter(" "));
            Assert.Equal(2, _controller.FilteredCompanies.Count);
        }

        [Fact]
        public void RemovingAnEntryTakesOnlyThatLineOutOfTheCompanyFile()
        {
            List(V29, "/data/One", "/data/Two", "/data/Three");

            // The entry is matched regardless of case, and a path that is not listed gives false.
            Assert.True(_controller.RemoveEntryFromCompanyFile("/DATA/TWO"));
            Assert.False(_controller.RemoveEntryFromCompanyFile("/data/Four"));
            Assert.Equal(new[] { "/data/One", "/data/Three" }, File.ReadAllLines(NewCompanyHelper.GetCompanyFilePath(V29)));
        }

        [Fact]
        public void ACreatedCompanyIsReadByTheReaderAndListedForItsVersion()
        {
            // The company folder does not exist yet; creating the company makes it.
            string path = Path.Combine(_machine.NewFolder("clients"), "New");
            var complete = new ManualResetEventSlim();
            _controller.CreateCompanyComplete += (sender, e) => complete.Set();

            // Creation runs on another thread and raises CreateCompanyComplete when done.
            _controller.CreateCompanyThreadCreate(path, V31);

            Assert.True(complete.Wait(TimeSpan.FromSeconds(10)));
            ICompanyInfo company = _controller.GetSingleCompanyInfo(path);
            Assert.Equal(new object[] { V31, "31.0.0.0" }, new object[] { company.VersionNo, company.Watermark });
            // The v31 list file was empty, so the new path must be its only line.
            Assert.Equal(new[] { path }, File.ReadAllLines(NewCompanyHelper.GetCompanyFilePath(V31)));
        }

        [Fact]
        public void DeletingACompanyRemovesItsFilesListEntryAndRecords()
        {
            // The company is listed second, after another entry that must survive the delete.
            string path = Dataset(29, "Acme");
            List(V29, "/data/Other", path);
            ICompanyInfo company = _controller.GetSingleCompanyInfo(path);
            string backup = Path.Combine(_machine.NewFolder("backups"), "ACME.001");
            File.WriteAllText(backup, "backup");
            // A backup record and a modified-company record are made for the company first, so the
            // delete has records to remove.
            Controller.AddCompanyToCompanyBackupsXML("Acme", V29, DateTime.Today, backup, ".001", path, company.UniqueID);
            _controller.ModifiedManager.AddCompanyToList(new CompanyModified { Guid = company.UniqueID, Path = path, Modified = DateTime.Now });
            var success = new ManualResetEventSlim();
            _controller.DeleteCompanySuccess += (sender, e) => success.Set();

            // Deletion runs on another thread and raises DeleteCompanySuccess when done.
            _controller.DeleteCompanyThreadCreate(company);

            Assert.True(success.Wait(TimeSpan.FromSeconds(10)));
            Assert.False(Directory.Exists(path));
            Assert.Equal(new[] { "/data/Other" }, File.ReadAllLines(NewCompanyHelper.GetCompanyFilePath(V29)));
            Assert.Empty(_controller.BackupManager.FindAllBackups(path));
            Assert.Null(_controller.ModifiedManager.GetCompanyByGuidAndPath(company.UniqueID, path));
        }

        /// <summary>
        /// A good file reaches the view's restore (a .001 after the destination has been made a new
        /// company); a bad one is reported once.
        /// </summary>
        [Theory]
        [InlineData("ACME.001", "SAGEBACKUP", 29, "LaunchRestore: {0}, Acme Trading, AccountsV29, {1}")]
        [InlineData("ACME.SAE", "", 29, "RestoreSAEFile: {0}, AccountsV29, {1}")]
        [InlineData("ACME.001", "SAGEBACKUQ", 29, "ReportBackupFileError: {0}, The file does not appear to be a Sage Accounts 50 backup file.")]
        [InlineData("ACME.SAE", "", 30, "ReportBackupFileError: {0}, You do not have Accounts v30 installed.")]
        public void ABackupFileReachesTheRestoreOrItsErrorIsReportedOnce(string fileName, string signature, int version, string expected)
        {
            string file = Path.Combine(_machine.NewFolder("backups"), fileName);
            string destination = Path.Combine(_machine.NewFolder("clients"), "Acme");
            // The packed SETUP.DTA holds only its version byte, enough for the version checks
            // here.
            var files = new Dictionary<string, byte[]> { { "SETUP.DTA", new byte[] { (byte)version } } };
            if (fileName.EndsWith(".001"))
            {
                // The header's version word is the version times 100 plus 1, for example 2901 for
                // v29.
                TestData.Write001(file, signature, "Acme Trading", version + ".1.0.0", (ushort)(version * 100 + 1), files);
            }
            else
            {
                TestData.WriteSae(file, new Dictionary<string, string> { { "CO", "Acme Trading" }, { "MA", version.ToString() }, { "MI", "1" } }, files);
            }

            bool accepted = _controller.InterrogateBackupFile(file, destination);

            // Assert.Single with this filter proves that exactly one call, besides binding and
            // company creation, reached the view: the restore or a single error.
            string call = Assert.Single(_view.Calls, c => !c.StartsWith("OnControllerInitialised") && !c.StartsWith("CreateCompanyOnThread"));
            Assert.StartsWith(string.Format(expected, file, destination), call);
            Assert.Equal(!call.StartsWith("ReportBackupFileError"), accepted);
            // A .001 restore needs the destination made into a v29 company first, so
            // CreateCompanyOnThread must be recorded for exactly the LaunchRestore row.
            Assert.Equal(call.StartsWith("LaunchRestore"), _view.Calls.Contains(string.Format("CreateCompanyOnThread: {0}, AccountsV29", destination)));
        }

        [Fact]
        public void AnAccountantLinkRestoreFillsTheCompanyMarksItImportedAndRecordsTheBackup()
        {
            string source = Dataset(28, "Acme Trading");
            string sae = Path.Combine(_machine.NewFolder("exports"), "ACME.SAE");
            TestData.WriteSae(sae,
                new Dictionary<string, string> { { "CO", "Acme Trading" }, { "UN", "{ABC-28}" }, { "MA", "28" }, { "MI", "2" }, { "PA", "secret" } },
                new Dictionary<string, byte[]>
                {
                    { "SETUP.DTA", File.ReadAllBytes(Path.Combine(source, "ACCDATA", "SETUP.DTA")) },
                    { "COMDA.DTA", File.ReadAllBytes(Path.Combine(source, "ACCDATA", "COMDA.DTA")) },
                });
            string destination = Path.Combine(_machine.NewFolder("clients"), "Acme");

            // The worker restores on another thread, and the recorded RestoreSAE_Completed call
            // marks its end.
            Controller.RestoreSAEFile_RunWorker(new CompanyInfo("", V28, destination, false, ""), new AccountantLinkExportFileHelper(sae));

            _view.WaitFor("RestoreSAE_Completed");
            byte[] setup = File.ReadAllBytes(Path.Combine(destination, "ACCDATA", "SETUP.DTA"));
            // Marshal.OffsetOf finds where the v28 setup layout keeps iAccLinkMode, and the
            // restored SETUP.DTA must hold 6 there.
            Assert.Equal(6, setup[Marshal.OffsetOf(typeof(V28_SETUPMAP), "iAccLinkMode").ToInt32()]);
            Assert.Equal("Acme Trading", _controller.GetSingleCompanyInfo(destination).CompanyName);
            // The export's MA 28 and MI 2 become the watermark "28.2".
            Assert.Equal("28.2", File.ReadAllText(Path.Combine(destination, "Watermark.XML")));
            Assert.Contains("RestoreSAE_ProgressChanged: 100", _view.Calls);
            // The export's UN value {ABC-28} is looked up as "ABC-28}" when finding the recorded
            // .SAE backup.
            Assert.Equal(".SAE", Assert.Single(_controller.BackupManager.GetBackupsByGuidAndPath(destination, ".SAE", "ABC-28}")).Type);
            Assert.Contains(destination, File.ReadAllLines(NewCompanyHelper.GetCompanyFilePath(V28)));
        }

        [Fact]
        public void AnAccountantLinkRestoreThatFailsLeavesNoOneQueuedOnTheCompany()
        {
            string destination = Dataset(28, "Acme Trading");
            string sae = Path.Combine(_machine.NewFolder("exports"), "ACME.SAE");
            TestData.WriteSae(sae,
                new Dictionary<string, string> { { "CO", "Acme Trading" }, { "UN", "{ABC-28}" }, { "MA", "28" }, { "MI", "2" }, { "PA", "secret" } },
                new Dictionary<string, byte[]> { { "SETUP.DTA", new byte[] { 28, 28 } } });
            byte[] export = File.ReadAllBytes(sae);
            // Dropping the export's last byte leaves SETUP.DTA one byte short, so the restore
            // fails while reading it.
            File.WriteAllBytes(sae, export.Take(export.Length - 1).ToArray());
            ICompanyInfo company = _controller.GetSingleCompanyInfo(destination);
            var helper = new AccountantLinkExportFileHelper(sae);

            Assert.Throws<InvalidDataException>(() => helper.Restore(new RestoreSAEContext(company, helper)));
            // Even though the restore threw, no user may remain logged on to the company.
            Assert.Empty(company.GetLoggedOnUsers());
        }

        [Fact]
        public void TheReportHoldsTheCompaniesOfTheChosenVersions()
        {
            _controller.AllCompanies.Add(_controller.GetSingleCompanyInfo(Dataset(28, "Acme")));
            _controller.AllCompanies.Add(_controller.GetSingleCompanyInfo(Dataset(29, "Bravo")));
            // A null hint, like the blank one above, leaves both companies in the filtered list
            // before the report runs.
            _controller.ApplyCompanySearchFilter(null);

            string report = Controller.RunReport(new List<SupportedAccountsVersionNumber> { V29 });

            Assert.Equal(Path.Combine(FileIOHelper.GetFolderPathToApplicationDataSageADM(), "Reports"), Path.GetDirectoryName(report));
            string[] lines = File.ReadAllLines(report);
            // Only the v29 company was chosen, so of the two only Bravo has a line.
            Assert.StartsWith("Bravo,", Assert.Single(lines, line => line.StartsWith("Acme,") || line.StartsWith("Bravo,")));
            Assert.Equal("Number of clients on v29,1", lines.Last());
        }

        [Fact]
        public void AFileEmailedToTheCustomerWaitsInTheOutboxWithItsAttachment()
        {
            string outbox = _machine.NewFolder("outbox");
            string attachment = Path.Combine(_machine.NewFolder("exports"), "ACME.SAE");
            File.WriteAllText(attachment, "export");
            // The outbox folder is given to the mail code through the MAPI_OUTBOX environment
            // variable, which stays set for the rest of the test run.
            Environment.SetEnvironmentVariable("MAPI_OUTBOX", outbox);

            _controller.EmailFileToCustomer("Acme", attachment, "client@example.org");

            // Sending happens off the test thread, so the test polls for up to ten seconds until
            // one message file appears.
            RecordingView.Until(() => Directory.GetFiles(outbox).Length == 1);
            string message = File.ReadAllText(Directory.GetFiles(outbox).Single());
            Assert.Contains("To: client@example.org <SMTP:client@example.org>", message);
            Assert.Contains("Subject: Acme, Sage 50 Accounts Data", message);
            Assert.Contains("Attachment: " + attachment, message);
        }

        /// <summary>
        /// Without a licence no company is allowed: an empty list is within it, one company more
        /// is not.
        /// </summary>
        [Theory]
        [InlineData(0, false, true)]
        [InlineData(0, true, false)]
        [InlineData(1, false, false)]
        public void CompaniesPastTheLicenceLimitAreRefused(int companies, bool attemptCreate, bool allowed)
        {
            // The companies are only added to the list; no dataset exists behind them.
            for (int i = 0; i < companies; i++)
            {
                _controller.AllCompanies.Add(new CompanyInfo("Acme", V29, "/data/Acme" + i, false));
            }

            // attemptCreate counts a company about to be made, so with none listed a create is
            // refused, as is any existing company.
            Assert.Equal(allowed, _controller.CountCompanies(attemptCreate));
        }

        [Theory]
        [InlineData("/data/Acme", true)]
        [InlineData("/DATA/acme/ACCDATA", true)]
        [InlineData("/data/Acme2", false)]
        public void ACompanyPathIsAlreadyListedWithOrWithoutACCDATAInAnyCase(string path, bool listed)
        {
            // The listed path ends in a slash, so matching must allow for that, for a trailing
            // ACCDATA and for case; Acme2 shares the prefix but is a different folder.
            _controller.AllCompanies.Add(new CompanyInfo("Acme", V29, "/data/Acme/", false));

            Assert.Equal(listed, _controller.IsCompanyPathAlreadyInAllCompanies(new CompanyInfo("", V29, path, false)));
        }

        [Fact]
        public void ARestoredNameMatchesCompaniesStartingWithItOfTheSameVersion()
        {
            foreach (var company in new[] { ("Acme Trading", V29), ("Acme", V28), ("acme ltd", V29), ("Bravo Acme", V29) })
            {
                _controller.AllCompanies.Add(new CompanyInfo(company.Item1, company.Item2, "/data/" + company.Item1, false));
            }

            // "Acme" v28 has the wrong version, "Bravo Acme" does not start with the name, and the
            // lower-case "acme ltd" is not matched, leaving only "Acme Trading".
            Assert.Equal(new[] { "Acme Trading" }, _controller.FindNameVersionPair("Acme", V29).Select(c => c.CompanyName));
        }
    }
}
