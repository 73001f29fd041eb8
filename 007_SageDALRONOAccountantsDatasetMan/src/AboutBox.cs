/*
 * Fills the About dialog once, during construction: labels from the application's product name and
 * version plus the controller's install location and company allowance, then one list row per
 * installed version.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.UI
{
    /// <summary>
    /// Shows the program's version and install location, the installed versions of Accounts with
    /// their paths, and the number of companies the licence allows.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox(IListCompaniesController controller)
        {
            // Must run first, because it creates the labels and list view that the lines below
            // fill.
            InitializeComponent();

            Text = "About " + Application.ProductName;
            productNameLabel.Text = Application.ProductName;
            versionLabel.Text = "Version " + Application.ProductVersion;
            installLocationLabel.Text = "Installed in: " + controller.GetADMInstallLocation();
            companiesAllowedLabel.Text = "Companies allowed by your licence: " + controller.GetNumberOfAllowedCompanies();

            // Each row holds the version as the controller formats it, the variant name and the
            // installation path, in the order the controller's collection yields them.
            foreach (KeyValuePair<SupportedAccountsVersionNumber, IInstalledVersionInformation> version in controller.GetInstalledVersionPaths())
            {
                ListViewItem item = new ListViewItem(controller.FormatSupportedVersionToIncludeV(version.Key));
                item.SubItems.Add(controller.GetAccountsVariantName(version.Key));
                item.SubItems.Add(version.Value.InstallationPath);
                versionsListView.Items.Add(item);
            }
        }
    }
}
