using System;
using System.IO;
using System.Windows.Forms;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers.Registration;

namespace Sage.DALRONO.AccountantsDatasetManager.Activation
{
    /// <summary>
    /// Asks for the serial number and activation key. OK closes it only when the key is valid for
    /// the serial number and the licence service grants the licence; the activation record is then
    /// written where the company list reads it. Cancel closes it without activating.
    /// </summary>
    public partial class ProductActivation : Form
    {
        /// <summary>
        /// The version whose activation record EnsureAllVersionsAreActivated reads.
        /// </summary>
        private const SupportedAccountsVersionNumber ActivatedVersion = SupportedAccountsVersionNumber.AccountsV29;

        public ProductActivation()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            ISNAK snak = new SNAK(ActivatedVersion, serialNumberTextBox.Text.Trim(), activationKeyTextBox.Text.Trim());
            string errorMessage = string.Empty;

            // The licence service is asked only about a key that passes its own check.
            if (!snak.IsValid || !new SLSHelper().GetLicence(snak.SerialNumber, true, out errorMessage))
            {
                MessageBox.Show(("The activation key is not valid for this serial number. Check the details and type them again.\n\n" + errorMessage).Trim(), Text, MessageBoxButtons.OK);
                activationKeyTextBox.Focus();
            }
            else if (!snak.WriteToUSRFile(Path.Combine(FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(ActivatedVersion), "sage.usr")))
            {
                MessageBox.Show("The activation could not be saved.", Text, MessageBoxButtons.OK);
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
