using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ADM.Tests.UI
{
    /// <summary>
    /// The main window's company list on the test machine (versions 28, 29 and 31 installed).
    /// </summary>
    [Collection("Machine")]
    public sealed class CompanyListTests
    {
        private readonly TestMachine _machine;

        public CompanyListTests(TestMachine machine)
        {
            _machine = machine;
        }

        private string Dataset(int version, string name) => MainWindow.Listed(_machine, version, name);

        [Fact]
        public void TheListShowsEachCompanyWithItsDetails()
        {
            string acme = Dataset(28, "Acme"), bravo = Dataset(31, "Bravo");

            using (var window = new MainWindow())
            {
                Assert.Equal(new[]
                {
                    "Acme|v28.1.0.0|April 2024|" + acme + "|No|No|||No|No|No",
                    "Bravo|v31.1.0.0|April 2024|" + bravo + "|No|No|||No|No|No",
                }, MainWindow.Rows(window.Companies).OrderBy(row => row));
                Assert.Equal("2 companies found.", window.Get<ToolStripItem>("labelNumberOfCompanies").Text);
                Assert.StartsWith("We have found more company datasets than your licence agreement permits.", Assert.Single(window.Messages));
            }
        }

        [Fact]
        public void SearchNarrowsTheListAndClearRestoresIt()
        {
            Dataset(29, "Smith Joinery");
            Dataset(29, "Acme");

            using (var window = new MainWindow())
            {
                var searchBox = window.Get<ToolStripTextBox>("toolStripSearchBox");
                searchBox.Text = "joinery";
                window.Call("OnSearchKeyUp", searchBox, new KeyEventArgs(Keys.Y));

                Assert.Equal(new[] { "Smith Joinery" }, window.Companies.Items.Cast<ListViewItem>().Select(item => item.Text));
                Assert.Equal("Viewing 1 of 2 companies.", window.Get<ToolStripItem>("labelNumberOfCompanies").Text);

                window.Click("clearSearchButton");

                Assert.Equal(2, window.Companies.Items.Count);
                Assert.Equal(string.Empty, searchBox.Text);
                Assert.False(window.Get<ToolStripItem>("clearSearchButton").Enabled);
            }
        }
    }
}
