/*
 * Turns the controller's map of installed versions into a checklist and reads the ticked rows back
 * as versions. Each row's Tag holds its version, so the displayed product name is never parsed.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.UI
{
    /// <summary>
    /// Lists the installed versions of Accounts, all ticked at first; VersionsToReportOn holds the
    /// ones left ticked.
    /// </summary>
    public partial class RunReportDialog : Form
    {
        public RunReportDialog(IListCompaniesController controller)
        {
            InitializeComponent();

            // One row per key of the map; with none installed, VersionsToReportOn returns an empty
            // list.
            foreach (SupportedAccountsVersionNumber version in controller.GetInstalledVersionPaths().Keys)
            {
                ListViewItem item = new ListViewItem(controller.GetVersionedProductName(version, false));
                item.Tag = version;
                item.Checked = true;
                versionsListView.Items.Add(item);
            }
        }

        public IList<SupportedAccountsVersionNumber> VersionsToReportOn
        {
            get
            {
                List<SupportedAccountsVersionNumber> versions = new List<SupportedAccountsVersionNumber>();
                foreach (ListViewItem item in versionsListView.CheckedItems)
                {
                    // The cast relies on the constructor having set every row's Tag to a version.
                    versions.Add((SupportedAccountsVersionNumber)item.Tag);
                }
                return versions;
            }
        }
    }
}
