/*
 * Tests the import wizard: restoring a full backup into a new folder, restoring one over the
 * existing company of its name, restoring an accountant file that needs a password, and adding an
 * existing company folder. Each test builds its backup from a freshly created version 29 dataset,
 * then opens the wizard from the main window by a file drop or the import button. The test hands
 * Drive a list of steps that fill pages and press buttons, answering any message box as it
 * appears. Where a page refuses on licence grounds, the step answers the box and then calls the
 * context's method directly. AssertRestored then checks both the list row and a file unpacked from
 * the archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sage.DALRONO.AccountantsDatasetManager.ImportWiz;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.UI.Progress;
using Xunit;

namespace ADM.Tests.UI
{
    /// <summary>
    /// The import wizard opened from the main window. Adding a company past the licence's limit
    /// (none here) is refused on the location and confirm pages, so those steps begin behind the
    /// check with what the page does once it has passed.
    /// </summary>
    [Collection("Machine")]
    public sealed class ImportWizardTests
    {
        /// <summary>
        /// The collection's shared fixture, injected by xUnit; it hands out fresh folders for
        /// sources, backups and destinations.
        /// </summary>
        private readonly TestMachine _machine;

        public ImportWizardTests(TestMachine machine)
        {
            _machine = machine;
        }

        /// <summary>
        /// Reads the private page field from the wizard, then the private control field from that
        /// page; Get walks base types, so fields declared on a base class are found.
        /// </summary>
        private static T Page<T>(ImportWizard wizard, string page, string control) => MainWindow.Get<T>(MainWindow.Get<object>(wizard, page), control);

        /// <summary>
        /// The wizard's import context; steps call its restore and add methods directly to go
        /// behind the licence check.
        /// </summary>
        private static IImportContext Context(ImportWizard wizard) => MainWindow.Get<IImportContext>(wizard, "_context");

        /// <summary>
        /// Presses the button once the step has returned, so that a message box it opens does not
        /// hold up the steps.
        /// </summary>
        private static void Press(ImportWizard wizard, string button) => wizard.BeginInvoke(new MethodInvoker(MainWindow.Get<Button>(wizard, button).PerformClick));

        /// <summary>
        /// Comes true once a visible wizard exists and acts on it in that same call, so each step's
        /// action runs once.
        /// </summary>
        private static Func<bool> Step(Action<ImportWizard> act) => MainWindow.On(act);

        /// <summary>
        /// Picks the file on the first page and, once the confirm page shows the backup's contents,
        /// goes on to the location page.
        /// </summary>
        private static Func<bool>[] ToLocation(string file, string contents)
        {
            // If the Assert fails, it throws inside the pump's Invoke; Drive catches that, aborts
            // every modal form and rethrows, so the test fails rather than hangs.
            return new[]
            {
                Step(wizard => { Page<TextBox>(wizard, "_selectionPage", "locationTextBox").Text = file; Press(wizard, "nextButton"); }),
                Step(wizard =>
                {
                    Assert.Contains("Contents: " + contents, Page<TextBox>(wizard, "_confirmPage", "detailsTextBox").Text);
                    Press(wizard, "nextButton");
                }),
            };
        }

        /// <summary>
        /// Stays false while no wizard is open or the finish button is hidden, so Drive keeps
        /// polling; once the button shows, it is pressed and the step ends.
        /// </summary>
        private static bool Finished()
        {
            ImportWizard wizard = Application.OpenForms.OfType<ImportWizard>().FirstOrDefault();
            bool finished = wizard != null && MainWindow.Get<Button>(wizard, "finishButton").Visible;
            if (finished)
            {
                Press(wizard, "finishButton");
            }
            return finished;
        }

        /// <summary>
        /// Only a fragment is needed, because Answer matches a box whose text contains it.
        /// </summary>
        private const string LicenceRefusal = "more companies than your licence agreement permits";

        [Fact]
        public void ADroppedBackupIsRestoredIntoANewFolder()
        {
            // Without a catalogue, Backup writes the .001 full-backup form.
            string backup = Backup("ACME.001", "Acme Trading");
            string destination = Path.Combine(_machine.NewFolder("clients"), "Acme");

            using (var window = new MainWindow())
            {
                // A file drop carrying the backup's path, with Copy as both the allowed and the
                // chosen effect; the drop handler is called directly with the form as sender.
                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { backup }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                // The drop has already chosen the file, so the first two steps only press Next
                // through the selection and confirm pages; the location page's Next is refused,
                // and the restore is then run on the context with the same destination.
                window.Drive(() => window.Call("ListCompanies_DragDrop", window.Form, drop),
                    Step(wizard => Press(wizard, "nextButton")),
                    Step(wizard => Press(wizard, "nextButton")),
                    Step(wizard => { Page<TextBox>(wizard, "_locationPage", "locationTextBox").Text = destination; Press(wizard, "nextButton"); }),
                    window.Answer(LicenceRefusal),
                    Step(wizard => { Context(wizard).DestinationPath = destination; Context(wizard).RestoreData(); }),
                    Finished, window.Refreshed);

                AssertRestored(window, destination);
            }
        }

        [Fact]
        public void ABackupIsRestoredOverTheExistingCompanyOfItsName()
        {
            // An existing version 29 company with the backup's company name, listed so that the
            // location page offers it for overwriting.
            string existing = MainWindow.Listed(_machine, 29, "Acme Trading");
            string backup = Backup("ACME.001", "Acme Trading");

            using (var window = new MainWindow())
            {
                // No refusal step follows here, so overwriting must finish without a licence box;
                // otherwise Finished would never come true and the step would time out.
                window.Drive(() => window.Click("importToolStripButton"), ToLocation(backup, "Full backup").Concat(new[]
                {
                    Step(wizard =>
                    {
                        Page<RadioButton>(wizard, "_locationPage", "overwriteRadioButton").Checked = true;
                        Page<ListView>(wizard, "_locationPage", "overwritePathsListView").Items[0].Selected = true;
                        Press(wizard, "nextButton");
                    }),
                    Finished, window.Refreshed,
                }).ToArray());

                AssertRestored(window, existing);
                // Only one row, so the overwrite replaced the listed company rather than adding
                // another.
                Assert.Single(window.Companies.Items.Cast<ListViewItem>());
            }
        }

        [Fact]
        public void AnAccountantLinkFileIsRestoredWithItsPasswordAndAWrongOneIsRefused()
        {
            // The confirm page later shows the "CM" value as the contents, and the "PA" value is
            // the password that the test finally enters.
            string export = Backup("ACME.SAE", "Acme Trading", new Dictionary<string, string>
            {
                { "CO", "Acme Trading" }, { "UN", "{ABC-29}" }, { "DA", "9000" }, { "MA", "29" }, { "MI", "1" }, { "CM", "Year end 2026" }, { "TY", "1" }, { "PA", "secret" },
            });
            string destination = Path.Combine(_machine.NewFolder("clients"), "Acme");

            using (var window = new MainWindow())
            {
                window.Drive(() => window.Click("importToolStripButton"), ToLocation(export, "Year end 2026").Concat(new[]
                {
                    Step(wizard => { Context(wizard).DestinationPath = destination; wizard.SetActivePage(3); }),
                    Step(wizard => { Page<TextBox>(wizard, "_passwordPage", "passwordTextBox").Text = "Secret"; Press(wizard, "nextButton"); }),
                    window.Answer("The password is incorrect."),
                    Step(wizard => { Page<TextBox>(wizard, "_passwordPage", "passwordTextBox").Text = "secret"; Press(wizard, "nextButton"); }),
                    Finished, window.Refreshed,
                }).ToArray());

                AssertRestored(window, destination);
                // Finishing must also have closed the progress dialog that the restore showed.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is ProgressDialog);
            }
        }

        [Fact]
        public void AnExistingCompanyFolderIsAddedToTheList()
        {
            // The dataset exists on disk but appears in no list file until the wizard adds it.
            string folder = _machine.NewFolder("Acme");
            TestData.CreateDataset(folder, 29, "Acme Trading");

            using (var window = new MainWindow())
            {
                window.Drive(() => window.Click("importToolStripButton"),
                    Step(wizard =>
                    {
                        Page<RadioButton>(wizard, "_selectionPage", "addExistingRadioButton").Checked = true;
                        Page<TextBox>(wizard, "_selectionPage", "locationTextBox").Text = folder;
                        Press(wizard, "nextButton");
                    }),
                    Step(wizard => Press(wizard, "nextButton")),
                    window.Answer(LicenceRefusal.Replace("create", "add")),
                    Step(wizard => { Assert.True(Context(wizard).AddCompanyFileEntry()); wizard.SetActivePage(4); }),
                    Finished, window.Refreshed);

                // Only the leading cells are checked; the rest of the row is left open.
                Assert.StartsWith("Acme Trading|v29.1.0.0|April 2024|" + folder + "|", Assert.Single(MainWindow.Rows(window.Companies)));
            }
        }

        /// <summary>
        /// Each call makes its own source and backups folders, builds a v29 dataset, and packs its
        /// SETUP.DTA together with a small layout file; a catalogue selects the .SAE form, and none
        /// selects .001.
        /// </summary>
        private string Backup(string fileName, string companyName, Dictionary<string, string> catalogue = null)
        {
            string source = _machine.NewFolder("source");
            TestData.CreateDataset(source, 29, companyName);
            var files = new Dictionary<string, byte[]>
            {
                { "SETUP.DTA", File.ReadAllBytes(Path.Combine(source, "ACCDATA", "SETUP.DTA")) },
                { @"LAYOUTS\Invoice.txt", Encoding.ASCII.GetBytes("layout") },
            };
            string file = Path.Combine(_machine.NewFolder("backups"), fileName);
            if (catalogue == null)
            {
                TestData.Write001(file, "SAGEBACKUP", companyName, "29.1.0.15", 2915, files);
            }
            else
            {
                TestData.WriteSae(file, catalogue, files);
            }
            return file;
        }

        private static void AssertRestored(MainWindow window, string destination)
        {
            Assert.Contains(MainWindow.Rows(window.Companies), row => row.StartsWith("Acme Trading|v29.1.0.0|April 2024|" + destination + "|"));
            // The archive's LAYOUTS entry must come back under ACCDATA in the destination with its
            // bytes intact.
            Assert.Equal("layout", File.ReadAllText(Path.Combine(destination, "ACCDATA", "LAYOUTS", "Invoice.txt")));
        }
    }
}
