using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// A dialog that shows its Pages one at a time, in the order they were added. Finish closes it
    /// with DialogResult.OK and Cancel with DialogResult.Cancel.
    /// </summary>
    public partial class WizardSheet : Form
    {
        private readonly List<WizardPage> _pages = new List<WizardPage>();
        private WizardPage _activePage;

        public WizardSheet()
        {
            InitializeComponent();
        }

        public List<WizardPage> Pages
        {
            get { return _pages; }
        }

        /// <summary>
        /// The sheet takes the size of its largest page, with the buttons below it, then shows the
        /// first page. Sizes are set here rather than by docking, which the designer's AutoSize
        /// would otherwise keep from laying out under Mono.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Size pageSize = Size.Empty;
            foreach (WizardPage page in _pages)
            {
                pageSize = new Size(Math.Max(pageSize.Width, page.Width), Math.Max(pageSize.Height, page.Height));
                page.Visible = false;
                pagePanel.Controls.Add(page);
            }

            pagePanel.Size = pageSize;
            buttonPanel.SetBounds(0, pageSize.Height, pageSize.Width, buttonPanel.Height);
            ClientSize = new Size(pageSize.Width, pageSize.Height + buttonPanel.Height);

            if (_pages.Count > 0)
            {
                SetActivePage(0);
            }
        }

        public void SetActivePage(int index)
        {
            SetActivePage(_pages[index]);
        }

        /// <summary>
        /// The page is shown before SetActive is raised, since page handlers read the Visible state
        /// of their controls. Choosing the page already shown raises SetActive on it again.
        /// </summary>
        private void SetActivePage(WizardPage page)
        {
            page.Visible = true;
            if (_activePage != null && _activePage != page)
            {
                _activePage.Visible = false;
            }
            _activePage = page;

            page.OnSetActive(new CancelEventArgs());
        }

        public void SetWizardButtons(WizardButtons buttons)
        {
            backButton.Enabled = (buttons & WizardButtons.Back) != 0;
            nextButton.Enabled = (buttons & WizardButtons.Next) != 0;
            // Finish takes the place of Next. Its position is copied because a hidden button is not
            // moved by its anchors when the sheet grows under Mono.
            finishButton.Bounds = nextButton.Bounds;
            finishButton.Visible = (buttons & WizardButtons.Finish) != 0;
            nextButton.Visible = !finishButton.Visible;
        }

        public void EnableCancelButton(bool enable)
        {
            cancelButton.Enabled = enable;
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            int index = _pages.IndexOf(_activePage);
            WizardPageEventArgs args = new WizardPageEventArgs();
            _activePage.OnWizardBack(args);
            MoveTo(args, index - 1);
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // The index is taken before the page's handler runs, since the handler may itself
            // change the active page (a restore that ends shows the last page).
            int index = _pages.IndexOf(_activePage);
            WizardPageEventArgs args = new WizardPageEventArgs();
            _activePage.OnWizardNext(args);
            MoveTo(args, index + 1);
        }

        private void MoveTo(WizardPageEventArgs args, int index)
        {
            if (args.Cancel)
            {
                return;
            }

            SetActivePage(args.NewPage == null ? _pages[index] : _pages.Find(page => page.Name == args.NewPage));
        }
    }
}
