/*
 * Tests the main window's company list on a shared test machine. Each test creates its datasets
 * first, then opens a MainWindow, which binds the form to its controller and waits for the first
 * company scan. The test then works the list through reflection on private controls and handlers.
 * Disposing the window empties every installed version's company list file, so datasets listed
 * here do not carry into later tests. Tests in the "Machine" collection share one fixture, and
 * xUnit does not run them in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.UI;
using Xunit;

namespace ADM.Tests.UI
{
    /// <summary>
    /// The main window's company list on the test machine (versions 28, 29 and 31 installed).
    /// </summary>
    [Collection("Machine")]
    public sealed class CompanyListTests
    {
        /// <summary>
        /// The collection's shared fixture, injected by xUnit; it hands out fresh folders for
        /// datasets.
        /// </summary>
        private readonly TestMachine _machine;

        public CompanyListTests(TestMachine machine)
        {
            _machine = machine;
        }

        /// <summary>
        /// Creates the dataset in a new folder and appends that folder to the version's company
        /// list file, returning the path that the expected rows embed.
        /// </summary>
        private string Dataset(int version, string name) => MainWindow.Listed(_machine, version, name);

        [Fact]
        public void TheListShowsEachCompanyWithItsDetails()
        {
            // Two different versions, so the two paths go to two different list files and both
            // must be read for the list.
            string acme = Dataset(28, "Acme"), bravo = Dataset(31, "Bravo");

            using (var window = new MainWindow())
            {
                // Rows joins each row's cells with "|"; sorting them makes the check independent
                // of the order in which the list shows them.
                Assert.Equal(new[]
                {
                    "Acme|v28.1.0.0|April 2024|" + acme + "|No|No|||No|No|No",
                    "Bravo|v31.1.0.0|April 2024|" + bravo + "|No|No|||No|No|No",
                }, MainWindow.Rows(window.Companies).OrderBy(row => row));
                Assert.Equal("2 companies found.", window.Get<ToolStripItem>("labelNumberOfCompanies").Text);
                // Two companies exceed the test licence, so the warning appears while the window
                // opens; the window's Refreshed step answers it and records its text.
                Assert.StartsWith("We have found more company datasets than your licence agreement permits.", Assert.Single(window.Messages));
            }
        }

        [Fact]
        public void SearchNarrowsTheListAndClearRestoresIt()
        {
            // Both datasets are version 29, so they share one list file.
            Dataset(29, "Smith Joinery");
            Dataset(29, "Acme");

            using (var window = new MainWindow())
            {
                var searchBox = window.Get<ToolStripTextBox>("toolStripSearchBox");
                // Setting Text alone does not filter; the key-up handler is called directly, as if
                // a letter had been typed.
                searchBox.Text = "joinery";
                window.Call("OnSearchKeyUp", searchBox, new KeyEventArgs(Keys.Y));

                // The lower-case search still matches "Smith Joinery", so the match ignores case.
                Assert.Equal(new[] { "Smith Joinery" }, window.Companies.Items.Cast<ListViewItem>().Select(item => item.Text));
                Assert.Equal("Viewing 1 of 2 companies.", window.Get<ToolStripItem>("labelNumberOfCompanies").Text);

                // Clearing restores both rows, empties the box and disables the clear button
                // itself.
                window.Click("clearSearchButton");

                Assert.Equal(2, window.Companies.Items.Count);
                Assert.Equal(string.Empty, searchBox.Text);
                Assert.False(window.Get<ToolStripItem>("clearSearchButton").Enabled);
            }
        }

        /// <summary>
        /// Adding past the licence's limit (none here) is refused, so the test ends with what Add
        /// does once the check has passed.
        /// </summary>
        [Fact]
        public void BrowseFindsTheCompaniesUnderAFolderAndAddsTheTickedOnes()
        {
            // One dataset sits directly under the root and one two levels down, so the search must
            // descend into subfolders to report 2.
            string root = _machine.NewFolder("clients");
            TestData.CreateDataset(Path.Combine(root, "Acme"), 29, "Acme");
            TestData.CreateDataset(Path.Combine(root, "2024", "Bravo"), 31, "Bravo");

            using (var window = new MainWindow())
            {
                // Steps: set the location and start the search; wait until the label reports two
                // companies found; tick Bravo and do what Add does after its licence check; close
                // with OK; then wait for the list to be read again.
                window.Drive(() => window.Click("findToolStripButton"),
                    MainWindow.On<FindCompaniesDialog>(dialog =>
                    {
                        MainWindow.Get<TextBox>(dialog, "locationTextBox").Text = root;
                        MainWindow.Get<Button>(dialog, "startStopButton").PerformClick();
                    }),
                    () => MainWindow.Get<Label>(Application.OpenForms.OfType<FindCompaniesDialog>().Single(), "currentDirLabel").Text == "Finished. Companies Found: 2",
                    MainWindow.On<FindCompaniesDialog>(dialog =>
                    {
                        MainWindow.Get<ListView>(dialog, "listView1").Items.Cast<ListViewItem>().Single(item => item.Text == "Bravo").Checked = true;
                        var ticked = MainWindow.Get<ListView>(dialog, "listView1").CheckedItems.Cast<ListViewItem>().Select(item => (ICompanyInfo)item.Tag).ToList();
                        // Sets the path of the last company added, as Add does; the closing
                        // assertion expects that company's row to be selected.
                        MainWindow.Set(dialog, "_lastComapnyAdded", ticked.Last().CompanyPath);
                        MainWindow.Get<IFindCompaniesController>(dialog, "_findcontroller").AddCompanies(ticked);
                        dialog.DialogResult = DialogResult.OK;
                    }),
                    window.Refreshed);

                string bravo = Path.Combine(root, "2024", "Bravo");
                // Bravo is version 31, so its folder is the only line expected in the v31 list
                // file; Acme was found but not ticked, so it is written nowhere.
                Assert.Equal(new[] { bravo }, File.ReadAllLines(NewCompanyHelper.GetCompanyFilePath(SupportedAccountsVersionNumber.AccountsV31)));
                Assert.Equal("Bravo", Assert.Single(window.Companies.Items.Cast<ListViewItem>()).Text);
                Assert.True(window.Companies.Items[0].Selected);
            }
        }
    }
}
