using System.ComponentModel;
using System.Windows.Forms;

using Wizard.UI;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    /// <summary>
    /// Shows the company chosen on the first page. A backup goes on to the location page; an
    /// existing company is added to the company list here and the wizard finishes.
    /// </summary>
    public partial class CompanyConfirmPage : BobbleIDPage
    {
        private ImportWizard _iw;
        private IImportContext _context;

        public CompanyConfirmPage(IImportContext context)
            : base()
        {
            InitializeComponent();
            _context = context;
        }

        private void CompanyConfirmPage_SetActive(object sender, CancelEventArgs e)
        {
            // _iw is only set here, so WizardBack relies on this page having been activated first.
            _iw = (ImportWizard)GetWizard();

            SetWizardButtons(WizardButtons.Next | WizardButtons.Back);
            UpdateFlowControl(_context.VisitedPages, pageTitle.Text);

            // Assigning Text clears what an earlier visit wrote, so revisiting shows no
            // duplicates. The later lines append.
            detailsTextBox.Text = string.Format("Company Name: {0}\r\n\r\n", _context.CompanyName);
            detailsTextBox.AppendText(string.Format("Version: {0}\r\n\r\n", AccountsVersionHelper.FormatSupportedVersionToIncludeV(_context.CompanyVersion)));

            if (_context.CurrentImportMode == ImportMode.AddExisting)
            {
                detailsTextBox.AppendText(string.Format("Data Path: {0}\r\n", _context.DestinationPath));
                // Next reads Add only in AddExisting mode. WizardBack puts the label back.
                _iw.ChangeNextToAdd();
            }
            else
            {
                detailsTextBox.AppendText(string.Format("Backup File: {0}\r\n\r\n", _context.BackupPath));
                detailsTextBox.AppendText(string.Format("Contents: {0}\r\n", _context.Contents));
            }
        }

        private void CompanyConfirmPage_WizardBack(object sender, WizardPageEventArgs e)
        {
            // Undoes the Add label set on arrival.
            _iw.ChangeNextToNext();
        }

        private void CompanyConfirmPage_WizardNext(object sender, WizardPageEventArgs e)
        {
            // Backup imports continue to the location page. Only AddExisting checks the licence
            // limit and writes the company entry here, and it checks the limit first so nothing is
            // written when the limit is reached.
            if (_context.CurrentImportMode != ImportMode.AddExisting)
            {
                e.NewPage = "CompanyLocationPage";
            }
            else if (!_context.CanAddAnotherCompany())
            {
                MessageBox.Show("Unable to add company.\n\nYou are trying to add more companies than your licence agreement permits.\n\nCall us to update your licence:\n\nTelephone (UK) 0100 000 0000\nTelephone (ROI) 010 000 000", Application.ProductName, MessageBoxButtons.OK);
                // Naming this page as the new page keeps the wizard here, so the user can go back
                // or cancel.
                e.NewPage = this.Name;
            }
            else if (_context.AddCompanyFileEntry())
            {
                e.NewPage = "FinishPage";
            }
            else
            {
                MessageBox.Show("The company could not be added to the company list.", Application.ProductName, MessageBoxButtons.OK);
                e.NewPage = this.Name;
            }
        }
    }
}
