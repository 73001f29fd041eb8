/*
 * Drives the main window to check what its toolbar and menu actions do to the selected company,
 * and what the report and About dialogs show. Each test lists datasets with MainWindow.Listed,
 * opens a window and passes Drive a click together with the answers its following dialogs should
 * get. Effects outside the window are polled for with RecordingView.Until, such as the
 * launches.log the installed program writes or the mail files in the MAPI_OUTBOX folder. All
 * expectations follow TestMachine's installed versions 28, 29 and 31.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADM.Tests.Controllers;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.UI;
using Xunit;

namespace ADM.Tests.UI
{
    /// <summary>
    /// What the main window does with the selected company, and its report and about dialogs.
    /// </summary>
    [Collection("Machine")]
    public sealed class CompanyActionTests
    {
        /// <summary>
        /// The shared fixture, giving the install folder whose logs are read and the folders
        /// datasets are made in.
        /// </summary>
        private readonly TestMachine _machine;

        public CompanyActionTests(TestMachine machine)
        {
            _machine = machine;
        }

        /// <summary>
        /// Before the program writes its log this returns an empty string, so a polling caller
        /// keeps waiting instead of throwing.
        /// </summary>
        private string Launches(int version)
        {
            string log = Path.Combine(_machine.InstallFolder, version.ToString(), "launches.log");
            return File.Exists(log) ? File.ReadAllText(log) : string.Empty;
        }

        /// <summary>
        /// The Go To entries are there but disabled without Client Manager; what their click runs
        /// starts the version's program with no dataset.
        /// </summary>
        [Fact]
        public void OpenAndGoToStartTheStandInApplication()
        {
            string acme = MainWindow.Listed(_machine, 29, "Acme");

            using (var window = new MainWindow())
            {
                window.Select("Acme");
                // Open is answered with one message matched on its text, before the launch is
                // looked for.
                window.Drive(() => window.Click("openToolStripButton"), window.Answer("hyphen symbol"));
                // The trailing "\n" makes the match end exactly at the dataset path.
                RecordingView.Until(() => Launches(29).Contains("version 29 dataset " + acme + "\n"));

                var goTo = window.Get<ToolStripMenuItem>("goToToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().ToList();
                // There is one Go To entry per installed version, read from the last word of its
                // text.
                Assert.Equal(new[] { "v28", "v29", "v31" }, goTo.Select(item => item.Text.Substring(item.Text.LastIndexOf(' ') + 1)));
                Assert.DoesNotContain(goTo, item => item.Enabled);
                // A disabled item cannot be clicked, so its handler is called directly; goTo[1] is
                // the v29 entry, and it launches with no dataset.
                window.Call("GotoLinkHandler", goTo[1], EventArgs.Empty);
                RecordingView.Until(() => Launches(29).Contains("version 29 dataset (none)\n"));
            }
        }

        [Fact]
        public void RemoveTakesTheCompanyOffTheList()
        {
            string acme = MainWindow.Listed(_machine, 29, "Acme");
            MainWindow.Listed(_machine, 29, "Bravo");

            using (var window = new MainWindow())
            {
                window.Select("Acme");
                // Remove asks once, then the list is refreshed.
                window.Drive(() => window.Click("removeToolStripButton"), window.Answer("Are you sure you want to remove your company?", DialogResult.Yes), window.Refreshed);

                Assert.Equal(new[] { "Bravo" }, window.Companies.Items.Cast<ListViewItem>().Select(item => item.Text));
                // The company leaves the list, but its folder stays on disk.
                Assert.True(Directory.Exists(acme));
            }
        }

        /// <summary>
        /// A company another user is logged in to is refused; one nobody uses is deleted.
        /// </summary>
        [Fact]
        public void DeleteRemovesTheCompanyFromDiskUnlessAnotherUserIsIn()
        {
            string acme = MainWindow.Listed(_machine, 29, "Acme"), bravo = MainWindow.Listed(_machine, 29, "Bravo");
            string error;
            // A queue entry for another user in Bravo's dataset is what makes its delete refused.
            new QueueFile(Path.Combine(bravo, "ACCDATA", "QUEUE.DTA"), SupportedAccountsVersionNumber.AccountsV29).AddEntry(RequestType.REQUEST_RESTORE, "jsmith", out error);

            using (var window = new MainWindow())
            {
                window.Select("Bravo");
                // Bravo gets only the refusal naming jsmith, with no confirmation asked.
                window.Drive(() => window.Click("deleteToolStripButton"), window.Answer("jsmith is logged in"));
                window.Select("Acme");
                // Acme is confirmed, then reported deleted, then the list is refreshed.
                window.Drive(() => window.Click("deleteToolStripButton"),
                    window.Answer("Are you sure you want to permanently delete your company?", DialogResult.Yes), window.Answer("Company deleted."), window.Refreshed);

                Assert.Equal(new[] { "Bravo" }, window.Companies.Items.Cast<ListViewItem>().Select(item => item.Text));
                Assert.False(Directory.Exists(acme));
                Assert.True(Directory.Exists(bravo));
            }
        }

        /// <summary>
        /// Report writes the companies of the versions left ticked; Contact Details Report that of
        /// the selected company.
        /// </summary>
        [Fact]
        public void ReportsWriteTheChosenVersionsAndTheSelectedCompany()
        {
            MainWindow.Listed(_machine, 28, "Acme");
            MainWindow.Listed(_machine, 29, "Bravo");

            using (var window = new MainWindow())
            {
                window.Drive(() => window.Click("reportToolStripButton"),
                    MainWindow.On<RunReportDialog>(dialog =>
                    {
                        // Unticking the first version row leaves the v28 company Acme out of the
                        // report.
                        MainWindow.Get<ListView>(dialog, "versionsListView").Items[0].Checked = false;
                        dialog.DialogResult = DialogResult.OK;
                    }),
                    window.Answer("The report has been saved", DialogResult.No));
                window.Select("Acme");
                window.Drive(() => window.Click("contactDetailsReportToolStripMenuItem"), window.Answer("The report has been saved", DialogResult.No));

                // Each "saved" message gives the report file on its third line, which is read back
                // here.
                string[] reports = window.Messages.Skip(1).Select(message => File.ReadAllText(message.Split('\n')[2])).ToArray();
                Assert.Contains("Bravo,", reports[0]);
                Assert.DoesNotContain("Acme,", reports[0]);
                Assert.Contains("Acme,", reports[1]);
                Assert.Contains("Jo Contact", reports[1]);
                Assert.DoesNotContain("Bravo,", reports[1]);
            }
        }

        [Fact]
        public void TheFileTabsListTheCompanysBackupsAndDeleteAndEmailActOnTheSelectedFile()
        {
            string acme = MainWindow.Listed(_machine, 29, "Acme");
            string backup = Path.Combine(_machine.NewFolder("backups"), "ACME.001");
            TestData.Write001(backup, "SAGEBACKUP", "Acme", "29.1.0.15", 2915, new Dictionary<string, byte[]> { { "SETUP.DTA", File.ReadAllBytes(Path.Combine(acme, "ACCDATA", "SETUP.DTA")) } });
            // The backup is recorded under [Backup] in the dataset's ACCDATA\SETTINGS.INI, which
            // is where the window finds it.
            File.WriteAllText(Path.Combine(acme, "ACCDATA", "SETTINGS.INI"), "[Backup]\nFile1=" + backup + "\n");
            string export = Path.Combine(acme, "exports", "ACME.SAE");
            Directory.CreateDirectory(Path.GetDirectoryName(export));
            // An export under the dataset is listed on the accountant link tab.
            TestData.WriteSae(export, new Dictionary<string, string> { { "CO", "Acme" }, { "MA", "29" }, { "MI", "1" } }, new Dictionary<string, byte[]>());
            string outbox = _machine.NewFolder("outbox");
            Environment.SetEnvironmentVariable("MAPI_OUTBOX", outbox);

            using (var window = new MainWindow())
            {
                ListView backups = window.Get<ListView>("backupListView"), links = window.Get<ListView>("accountantsLinkListView");
                window.Select("Acme");
                // Nothing is clicked; the window is driven until the backup list has its one row.
                window.Drive(() => { }, () => backups.Items.Count == 1);
                // Rows join their cells with "|": company, version, then file path.
                Assert.StartsWith("Acme|v29|" + backup + "|", MainWindow.Rows(backups)[0]);
                Assert.StartsWith("Acme|v29|" + export + "|", Assert.Single(MainWindow.Rows(links)));

                window.Get<TabControl>("backupView").SelectedTab = window.Get<TabPage>("accountantsLinkTab");
                links.Items[0].Selected = true;
                window.Click("emailToolStripButton");
                RecordingView.Until(() => Directory.GetFiles(outbox).Length == 1);
                // The mail written to the outbox attaches the selected export.
                Assert.Contains("Attachment: " + export, File.ReadAllText(Directory.GetFiles(outbox)[0]));

                window.Get<TabControl>("backupView").SelectedTab = window.Get<TabPage>("backupTab");
                // Delete is the same button that deletes companies; with the backup tab shown and
                // a backup row focused and selected, it asks about the backup file instead.
                backups.Focus();
                backups.Items[0].Selected = true;
                window.Drive(() => window.Click("deleteToolStripButton"),
                    window.Answer("Are you sure you want to delete your Backup file?", DialogResult.Yes), window.Answer("File Deleted"));
                Assert.False(File.Exists(backup));
                // Only the backup goes; the export is left.
                Assert.True(File.Exists(export));
            }
        }

        [Fact]
        public void AboutShowsTheInstallation()
        {
            using (var window = new MainWindow())
            {
                string[] facts = null;
                window.Drive(() => window.Click("aboutToolStripMenuItem"), MainWindow.On<AboutBox>(about =>
                {
                    // Labels and version rows are gathered before the dialog is closed, so the
                    // asserts run on plain text.
                    facts = about.Controls.OfType<Label>().Select(label => label.Text)
                        .Concat(MainWindow.Rows(MainWindow.Get<ListView>(about, "versionsListView"))).ToArray();
                    about.Close();
                }));

                Assert.Contains("Installed in: " + SystemHelper.GetADMInstallLocation(), facts);
                // No licence was accepted on the test machine, so zero companies are allowed.
                Assert.Contains("Companies allowed by your licence: 0", facts);
                Assert.Contains(facts, fact => fact.StartsWith("v29|") && fact.EndsWith("|" + Path.Combine(_machine.InstallFolder, "29")));
                // Three rows start with "v", one for each installed version.
                Assert.Equal(3, facts.Count(fact => fact.StartsWith("v")));
            }
        }
    }
}
