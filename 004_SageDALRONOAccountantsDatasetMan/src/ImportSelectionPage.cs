/*
 * Lets the user choose between importing a backup or link file and adding a company folder already
 * on the network, then type or browse to that location. Every choice is written into the import
 * context passed to the constructor. Activating the page resets the mode to Unknown; Next
 * validates the path, stores it and sends the wizard either to the page named CompanyConfirmPage
 * or back to this page with a message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Wizard.UI;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using System.IO;

namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    public partial class ImportSelectionPage : BobbleIDPage
    {
        private IImportContext _context;

        public ImportSelectionPage(IImportContext context)
            : base()
        {
            InitializeComponent();
            _context = context;

            // A backup path already held by the context is kept; otherwise the box starts at the
            // folder dialog's root folder path.
            if (!string.IsNullOrEmpty(_context.BackupPath))
                locationTextBox.Text = _context.BackupPath;
            else
                locationTextBox.Text = Environment.GetFolderPath(folderBrowserDialog.RootFolder);
        }

        private void ImportSelectionPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
		{
            SetWizardButtons(WizardButtons.Next);
            // Resetting the mode on every activation stops a mode from an earlier pass through the
            // wizard from being used when the user returns here.
            _context.CurrentImportMode = ImportMode.Unknown;

            UpdateFlowControl(_context.VisitedPages, pageTitle.Text);
        }

        private void ImportSelectionPage_WizardNext(object sender, WizardPageEventArgs e)
		{
            string errorMessage = null;
            // The helper also receives whether the backup option is selected; its errorMessage is
            // shown only when it returns false.
            bool healthyString = FileIOHelper.StringContainsOnlyValidPathChars(locationTextBox.Text
                , importBackupRadioButton.Checked
                , out errorMessage);

            if (healthyString)
            {
                if (addExistingRadioButton.Checked)
                {
                    // Existing Location
                    _context.DestinationPath = locationTextBox.Text;
                    _context.CurrentImportMode = ImportMode.AddExisting;
                }
                else if (importBackupRadioButton.Checked)
                {
                    // Restore
                    if (File.Exists(locationTextBox.Text))
                        _context.BackupPath = locationTextBox.Text;
                    else
                        _context.CurrentImportMode = ImportMode.Unknown;
                }

                // For the backup option, an existing file only sets BackupPath and a missing one
                // forces Unknown; the switch reads the mode back from the context, so the import
                // cases run only if it reports Import001 or ImportSae.
                switch (_context.CurrentImportMode)
                {
                    case ImportMode.Import001:
                    case ImportMode.ImportSae:
                    // SetBackupContents runs only after the company name and version are read
                    // successfully; otherwise the context's last backup error is shown.
                    if (_context.SetCompanyNameAndVersionFromBackup())
                    {
                        _context.SetBackupContents();
                        e.NewPage = "CompanyConfirmPage";
                    }
                        else
                        {
                            MessageBox.Show(_context.LastBackupFileError(), Application.ProductName, MessageBoxButtons.OK);
                            e.NewPage = this.Name; //Stops you from exiting the wizard illegitimately!
                        }
                        break;
                    case ImportMode.AddExisting:
                        // If the existing-company check fails with an empty message, e.NewPage is
                        // left as it arrived.
                        _context.DestinationPath = AccountsAppHelper.RemoveAppendedACCDATA(_context.DestinationPath);
                        string message = string.Empty;
                        if (_context.CheckForExistingCompany(/*forNewCompany*/true, out message))
                        {
                            e.NewPage = "CompanyConfirmPage";
                        }
                        else if (!string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK);
                            // Clearing DestinationPath keeps the rejected folder out of the
                            // context when the user retries.
                            _context.DestinationPath = string.Empty;
                            e.NewPage = this.Name; //Stops you from exiting the wizard illegitimately!
                        }
                        break;
                    case ImportMode.Unknown:
                        MessageBox.Show("The file selected does not appear to be a valid Ledgerly Backup File.", Application.ProductName, MessageBoxButtons.OK);
                        e.NewPage = this.Name; //Stops you from exiting the wizard illegitimately!
                        break;
                }

                // Returning here limits the path error dialog below to the invalid-characters
                // branch.
                return;
            }
            else
                e.NewPage = this.Name; //Stops you from exiting the wizard illegitimately!
       
            // Backup/Link file path errors...
            MessageBox.Show(errorMessage, Application.ProductName, MessageBoxButtons.OK);
            locationTextBox.Focus();
            return;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // The dialog follows the selected option: a folder browser for an existing company, or
            // a file dialog filtered to .001 and .sae files.
            if (addExistingRadioButton.Checked)
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    locationTextBox.Text = folderBrowserDialog.SelectedPath;
                }
            }
            else if (importBackupRadioButton.Checked)
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    locationTextBox.Text = openFileDialog.FileName;
                }
            }
        }

        private void importBackupRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share panel2, so selecting the other option unchecks this one and
            // also raises this handler, which then replaces any typed path.
            if (importBackupRadioButton.Checked)
                locationTextBox.Text = Environment.GetFolderPath(folderBrowserDialog.RootFolder);
            else // defaults to Accounts Data folder if it exists...
            {
                string folderPath = NewCompanyHelper.GetLatestAccountsDataPath(SupportedAccountsVersionNumber.AccountsV33);

                if (string.IsNullOrEmpty(folderPath) || !Directory.Exists(folderPath))
                {
                    // Fallback to My documents or equiv
                    folderPath = Environment.GetFolderPath(folderBrowserDialog.RootFolder);
                }
                else
                {
                    // The folder browser opens at the data folder only when it exists; on fallback
                    // its previous selection stays.
                    folderBrowserDialog.SelectedPath = folderPath;
                }

                locationTextBox.Text = folderPath;

            }
        }
    }
}
