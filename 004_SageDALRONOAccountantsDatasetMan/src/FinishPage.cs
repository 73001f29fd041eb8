/*
 * Shows the closing page of the import wizard and fills a read-only summary box from the shared
 * import context each time the page becomes active. The constructor stores the context, and the
 * SetActive handler wired in the designer code sets the Finish button, enables Cancel, records the
 * page in the visited-page flow and writes a summary whose fields depend on the current import
 * mode.
 */
using System;

using Wizard.UI;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    public partial class FinishPage : BobbleIDPage
    {
        IImportContext _context;

        public FinishPage(IImportContext context)
            : base()
        {
            InitializeComponent();
            _context = context;
        }

        private void FinishPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
			SetWizardButtons(WizardButtons.Finish);
            EnableCancelButton(true);
            UpdateFlowControl(_context.VisitedPages, pageTitle.Text);

            // The two backup-file modes print the build version after a literal v and add the
            // backup file line; for any other mode except AddExisting the box keeps its previous
            // text.
            if (_context.CurrentImportMode == ImportMode.Import001 ||
                _context.CurrentImportMode == ImportMode.ImportSae)
            {
                summaryTextBox.Text = string.Format("Destination Path: {0}\r\n\r\n", _context.DestinationPath);
                summaryTextBox.AppendText(string.Format("Company Name: {0}\r\n\r\n", _context.CompanyName));
                summaryTextBox.AppendText(string.Format("Version: v{0}\r\n\r\n", _context.CompanyBuildVersion));
                summaryTextBox.AppendText(string.Format("Backup File: {0}\r\n", _context.BackupPath));
            }
            else if (_context.CurrentImportMode == ImportMode.AddExisting)
            {
                summaryTextBox.Text = string.Format("Destination Path: {0}\r\n\r\n", _context.DestinationPath);
                summaryTextBox.AppendText(string.Format("Company Name: {0}\r\n\r\n", _context.CompanyName));
                summaryTextBox.AppendText(string.Format("Version: {0}\r\n", AccountsVersionHelper.FormatSupportedVersionToIncludeV(_context.CompanyVersion)));
            }
        }
    }
}
