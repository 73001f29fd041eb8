/*
 * Checks that WizardViewModel.MoveTo marks only the target page's progress item active, keeps
 * every item it has moved to marked as visited, and calls Active on that page once per move. A
 * page number with no item changes none of this.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Sage.WPF.Controls.Progress;
using Sage.WPF.Controls.ViewModel;
using Xunit;

namespace WpfControls.Tests
{
    public class WizardProgressTests
    {
        private class Page : IBasePage
        {
            public int PageNumber { get; set; }
            public int Activations { get; private set; }
            public bool Validate() => true;
            /// <summary>
            /// Counts the calls so the test can see how often each page was activated.
            /// </summary>
            public void Active() => Activations++;
        }

        [Fact]
        public void MovingToAPageActivatesItsStepOnly()
        {
            var pages = Enumerable.Range(1, 3).Select(n => new Page { PageNumber = n }).ToList();
            var wizard = new WizardViewModel
            {
                ProgressItems = new ObservableCollection<IProgressViewModel>(pages.Select(p => new ProgressViewModel { Label = "Step " + p.PageNumber, Page = p }))
            };

            wizard.MoveTo(3);
            wizard.MoveTo(2);
            // No item has page 9; the asserts show step 2 stays active and no page is activated
            // again.
            wizard.MoveTo(9);

            Assert.Equal(new[] { false, true, false }, wizard.ProgressItems.Select(i => i.IsActive));
            Assert.Equal(new[] { false, true, true }, wizard.ProgressItems.Select(i => i.Visited));
            Assert.Equal(new[] { 0, 1, 1 }, pages.Select(p => p.Activations));
        }
    }
}
