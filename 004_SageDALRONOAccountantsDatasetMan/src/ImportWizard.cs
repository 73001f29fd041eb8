/*
 * Sets up the import dialog by adding five pages that share one import context. It also lets
 * outside code move to the last page when a restore ends, show creation progress on the location
 * page, and relabel the next button.
 */
using System.Windows.Forms;
using Wizard.UI;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.ImportWiz.Properties;

namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    public partial class ImportWizard : Wizard.UI.WizardSheet
    {
        private IImportContext _context;
        private ImportSelectionPage _selectionPage;
        private CompanyConfirmPage _confirmPage;
        private CompanyLocationPage _locationPage;
        private PasswordPage _passwordPage;
        private FinishPage _finishPage;

        public ImportWizard(IImportContext context)
            : base()
        {
            InitializeComponent();

            _context = context;

            // Every page receives the same context, so values one page sets are seen by the
            // others.
            _selectionPage = new ImportSelectionPage(context);
            _confirmPage = new CompanyConfirmPage(context);
            _locationPage = new CompanyLocationPage(context);
            _passwordPage = new PasswordPage(context);
            _finishPage = new FinishPage(context);

            // The order added here is the page order. RestoreFinished depends on FinishPage being
            // added last.
            this.Pages.Add(_selectionPage);
            this.Pages.Add(_confirmPage);
            this.Pages.Add(_locationPage);
            this.Pages.Add(_passwordPage);
            this.Pages.Add(_finishPage);
        }

        /// <summary>
        /// With five pages, Count - 1 is index 4, the finish page. The context is told the restore
        /// finished only after that page is shown and the form activated.
        /// </summary>
        public void RestoreFinished()
        {
            //go back to finish page
            this.SetActivePage(this.Pages.Count - 1);
            this.Activate();

            _context.FinishedRestoring();
        }

        public void CompanyCreatingProgress(bool showHide)
        {
            _locationPage.CompanyCreatingProgress(showHide);
        }

        public void ChangeNextToImport()
        {
            // The ampersand marks the following letter as the button's Alt access key.
            nextButton.Text = "&Import >";
        }

        public void ChangeNextToNext()
        {
            nextButton.Text = "&Next >";
        }

        public void ChangeNextToAdd()
        {
            nextButton.Text = "&Add >";
        }
    }
}
