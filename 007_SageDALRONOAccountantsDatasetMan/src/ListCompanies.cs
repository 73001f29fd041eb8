/*
 * Main window that lists company datasets and, for the selected one, its backup and .SAE files,
 * and runs the import, browse, open, email, remove, delete and report actions through an
 * IListCompaniesController. The controller arrives after construction through
 * OnControllerInitialised, which checks installation and activation and then either shows the form
 * and starts the first scan or closes it. The controller does the long jobs (scan, create, delete,
 * SAE restore). Before each job the form subscribes to the matching completion event, marshals the
 * callback to the UI thread with Invoke, re-enables its controls and unsubscribes. The fields
 * waitingOnCreate and waitingForRestore001 and the _LR values let a .001 restore that is requested
 * during company creation wait and start from HideCreateProgress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Sage.DALRONO.AccountantsDatasetManager.Activation;
using Sage.DALRONO.AccountantsDatasetManager.Controllers;
using Sage.DALRONO.AccountantsDatasetManager.ImportWiz;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.UI.Progress;
using Sage.DALRONO.AccountantsDatasetManager.UI.Properties;
using Sage.DALRONO.AccountantsDatasetManager.UI.Views;


namespace Sage.DALRONO.AccountantsDatasetManager.UI
{
    public partial class ListCompanies : Form, IListCompaniesView
    {
        /// <summary>
        /// Created anew by each RestoreSAEFile call; the progress, text and completion callbacks
        /// below dereference it, so they depend on RestoreSAEFile having run first.
        /// </summary>
        private ProgressDialog _restoreSAEProgressDialog;
        private IListCompaniesController _controller;
        /// <summary>
        /// Read by HideCreateProgress, which starts a deferred .001 restore only while this is
        /// false; HideRestoreSAEProgress resets it.
        /// </summary>
        private bool waitingForRestoreSAE = false;
        /// <summary>
        /// Set by LaunchRestore when a .001 restore is requested while a company is being created;
        /// HideCreateProgress consumes it and resets it to false after launching.
        /// </summary>
        private bool waitingForRestore001 = false;
        /// <summary>
        /// True from CreateCompanyOnThread until HideCreateProgress; while it is true,
        /// LaunchRestore stores its arguments instead of opening the restore dialog.
        /// </summary>
        private bool waitingOnCreate = false;

        //These are used to supply info when the first restore is compeleted and the second restore launch is called on the complete call
        private string _LRFileName;
        /// <summary>
        /// With _LRFileName, _LRVersionNo and _LRDestinationPath, this holds the arguments of a
        /// deferred LaunchRestore; the values only matter while waitingForRestore001 is true.
        /// </summary>
        private string _LRCompanyName;
        private SupportedAccountsVersionNumber _LRVersionNo;
        private string _LRDestinationPath;
        /// <summary>
        /// Last search text that was applied. OnSearchKeyUp compares the box against it, so keys
        /// that leave the text unchanged do not filter again. RefreshCompanyList and ClearSearch
        /// reset it to empty.
        /// </summary>
        private string _lastSearchHint = string.Empty;
        /// <summary>
        /// Most recent import wizard, kept after it closes. ImportBackup therefore checks Visible
        /// as well as null to decide whether an import is still open. The create and restore paths
        /// notify it only when it is non-null.
        /// </summary>
        private ImportWizard _importWizard;

        //Indexing are for each ListView's Column Header
        private int sortColumn = -1;
        /// <summary>
        /// Each list view keeps its own sort column; -1 means none has been clicked yet, so the
        /// first click on any column starts an ascending sort.
        /// </summary>
        private int backupSortColumn = -1;
        private int accountantsLinkSortColumn = -1;

        /// <summary>
        /// Shows a modal progress dialog owned by the import wizard and disables import and browse
        /// so no second import can start. It then asks the controller to run the restore on its
        /// worker. Progress, status text and completion come back through the three RestoreSAE_
        /// members below.
        /// </summary>
        void IListCompaniesView.RestoreSAEFile(IAccountantLinkExportFileHelper helper, ICompanyInfo companyInfoToRestore)
        {
            //Modal messages cannot be in the ViewBase class as they close instantly on a second thread.
            const string progressMessage = "Restoring Accountants Link file";
            // TotalValue is 100, so the values passed to RestoreSAE_ProgressChanged are measured
            // against a total of 100.
            _restoreSAEProgressDialog = new ProgressDialog
            {
                Title = progressMessage,
                Caption = progressMessage,
                Message = "Working",
                TimeRemaining = "Calculating time remaining",
                CancelMessage = "Cancelling the operation",
                EstimatesTimeRemaining = true,
                HasMinimizeButton = false,
                TotalValue = 100,
                HasCancelButton = false,
                IsModal = true
            };
            _restoreSAEProgressDialog.ShowDialog(_importWizard);

            importToolStripButton.Enabled = false;
            importToolStripMenuItem.Enabled = false;
            findToolStripButton.Enabled = false;
            findToolStripMenuItem.Enabled = false;
            labelNumberOfCompanies.Visible = false;

            // HideRestoreSAEProgress re-enables import and browse when the controller reports
            // completion. The company count label stays hidden until the next
            // UpdateNumberOfCompaniesFound.
            _controller.RestoreSAEFile_RunWorker(companyInfoToRestore, helper);
        }

        /// <summary>
        /// Updates the SAE Progress Dialog with the new value
        /// </summary>
        /// <param name="newValue">New progess value</param>
        void IListCompaniesView.RestoreSAE_ProgressChanged(ulong newValue)
        {
            // The controller calls this as the restore advances; the value is set on the dialog
            // created by RestoreSAEFile.
            _restoreSAEProgressDialog.Value = newValue;
        }

        void IListCompaniesView.RestoreSAE_ProgressTextChanged(string newStatusText)
        {
            // Replaces the dialog's Message, which RestoreSAEFile first sets to "Working".
            _restoreSAEProgressDialog.Message = newStatusText;
        }

        /// <summary>
        /// Completion closes the dialog and pauses the calling thread for one second. It then
        /// resets waitingForRestoreSAE, re-enables import and browse, and tells the wizard the
        /// restore is finished.
        /// </summary>
        void IListCompaniesView.RestoreSAE_Completed(IRestoreSAEContext context)
        {
            _restoreSAEProgressDialog.CloseDialog();
            Thread.Sleep(1000); // in case we take so little time to do the import, and add a little grace, so the user does not feel that the application is being too flickerish!
            HideRestoreSAEProgress();
        }

        /// <summary>
        /// Builds the designer controls, wires sorting and file drag-and-drop, and chooses the
        /// renderer. _controller is still null here, so nothing that uses it may run before
        /// OnControllerInitialised.
        /// </summary>
        public ListCompanies()
        {
            InitializeComponent();

            // The company list's column sorting is wired here; the two detail lists get their
            // ColumnClick handlers from InitializeComponent.
            listViewCompanies.ColumnClick += listViewCompanies_ColumnClick;

            //Drag and Drop accepted for backup files
            DragDrop += ListCompanies_DragDrop;
            // Both handlers are needed. DragEnter sets the Copy effect for file drops, without
            // which the drop is refused, and DragDrop passes the paths on to be imported.
            DragEnter += ListCompanies_DragEnter;

            // use system rendering for menu strip and tool strip on windows versions prior to Vista
            if (Environment.OSVersion.Version.Major < 6)
            {
                toolStrip1.RenderMode = ToolStripRenderMode.System;
                toolStripContainer1.TopToolStripPanel.RenderMode = ToolStripRenderMode.System;
                menuStrip1.RenderMode = ToolStripRenderMode.System;
            }
        }

        /// <summary>
        /// The supplied controller must implement IListCompaniesController. The as-cast yields null
        /// otherwise, and the next line uses the result at once.
        /// </summary>
        public void OnControllerInitialised(IControllerBase controller)
        {
            _controller = controller as IListCompaniesController;

            // Read before the install check; it decides below whether the activation dialog is
            // shown.
            bool isLatestVersionCM = _controller.IsLatestVersionCM();
            bool shouldDisplayActivationFailure = false;
            bool shouldDisplayUpdatedRegistered = false;

            // If the latest version is not installed, the failure flag is set. That skips the
            // activation dialog and the startup steps, and the form ends in Close.
            if (_controller.IsLatestVersionInstalled() == false)
            {
                MessageBox.Show(string.Format("Sage 50 Accounts v{0} does not appear to be installed. For Sage 50 Accountants' Dataset Manager to operate correctly this version needs to be installed.",
                                             33),
                                 Text,
                                 MessageBoxButtons.OK);

                shouldDisplayActivationFailure = true;
            }

            if(!shouldDisplayActivationFailure)
            {
                // The activation dialog is shown only when the latest version is not yet
                // activated. Cancel marks failure and the form closes. OK marks a new
                // registration. Any other result leaves both flags false and startup continues
                // normally.
                if (!isLatestVersionCM)
                {
                    var activationDialog = new ProductActivation();
                    DialogResult res = activationDialog.ShowDialog();

                    shouldDisplayActivationFailure = (res == DialogResult.Cancel);
                    shouldDisplayUpdatedRegistered = (res == DialogResult.OK);
                }
            }

            // Only after a successful activation: the controller registers for automatic updates
            // and the user is warned about multiuser stations and which companies will be listed.
            if (shouldDisplayUpdatedRegistered)
            {
                _controller.RegisterForAutoUpdates();

                MessageBox.Show(string.Format("It is essential you install this update on each station of a multiuser system.\n\nYour company list will show all companies relating to supported versions of Sage 50 Accounts Client Manager.\n\nAny companies created in versions lower than v{0} or in non-Client Manager variants of Sage 50 Accounts will not be detailed.", 31),
                                Text,
                                MessageBoxButtons.OK);
            }


            if (!shouldDisplayActivationFailure)
            {
                // Success path. It activates every installed version, builds the Go To menu and
                // shows the window before RefreshCompanyList. The scan result arrives later
                // through ScanCompaniesComplete.
                _controller.EnsureAllVersionsAreActivated();

                DynamicallyBuildGotoLinks();

                Show();
                RefreshCompanyList();
            }

            if (shouldDisplayActivationFailure)
            {
                // On failure the form closes; Show was never called on this path.
                Close();
            }
        }

        public void FillCallback(Delegate method, params object[] args)
        {
            // Control.Invoke runs the delegate on the UI thread and blocks the caller until it
            // returns, so the controller can update the view from a worker thread.
            Invoke(method, args);
        }

        /// <summary>
        /// Starts a rescan. It shows the progress label, disables Refresh until HideProgress,
        /// clears the search, refreshes the version cache, starts the scan and rebuilds the Go To
        /// menu.
        /// </summary>
        private void RefreshCompanyList()
        {
            labelProgress.Visible = true;
            labelNumberOfCompanies.Visible = false;
            refreshToolStripButton.Enabled = false;
            refreshToolStripMenuItem.Enabled = false;
            // Subscribed before ScanCompanies is called, so a completion raised at once is not
            // missed; HideProgress removes the handler again.
            _controller.ScanCompaniesComplete += _controller_ScanCompaniesComplete;

            // Every refresh drops the search, so the rescanned list first appears unfiltered.
            _lastSearchHint = string.Empty;
            toolStripSearchBox.Clear();
            // The cache is refreshed before the scan and before DynamicallyBuildGotoLinks, which
            // reads the activation status with refreshCache false.
            _controller.RefreshVersionCache();
            _controller.ScanCompanies();

            DynamicallyBuildGotoLinks();

            // For the en-IE culture the MTD column is removed from the company list.
            // AddCompanyToList checks the same culture and leaves out the MTD sub-item, so the
            // later sub-items stay under the right headers.
            if (CultureInfo.CurrentCulture.Name == "en-IE")
            {
                this.listViewCompanies.Columns.Remove(this.mtd);
            }
        }

        private void _controller_ScanCompaniesComplete(object sender, EventArgs e)
        {
            // The controller raises this when the scan ends. Invoke marshals HideProgress to the
            // UI thread because it touches controls.
            this.Invoke(new ScanCompleteDelegate(HideProgress));
        }

        /// <summary>
        /// Disables every action that could touch a company during the delete and subscribes to
        /// both outcome events, which HideDeleteProgress unsubscribes. It then starts the
        /// controller's delete thread. Open is re-enabled later by EnableOrDisableCompanyActions,
        /// after the rescan that HideDeleteProgress starts.
        /// </summary>
        public void DeleteCompanyOnThread(ICompanyInfo companyToDelete)
        {
            labelDeletingCompany.Visible = true;
            labelNumberOfCompanies.Visible = false;
            deleteToolStripButton.Enabled = false;
            deleteToolStripMenuItem.Enabled = false;
            removeToolStripButton.Enabled = false;
            removeToolStripMenuItem.Enabled = false;
            refreshToolStripButton.Enabled = false;
            refreshToolStripMenuItem.Enabled = false;
            openToolStripButton.Enabled = false;
            openToolStripMenuItem.Enabled = false;
            _controller.DeleteCompanySuccess += _controller_DeleteCompanySuccess;
            _controller.DeleteCompanyFailed += _controller_DeleteCompanyFailed;

            _controller.DeleteCompanyThreadCreate(companyToDelete);
        }

        private void _controller_DeleteCompanySuccess(object sender, EventArgs e)
        {
            // Success and failure share HideDeleteProgress; the bool passed through Invoke only
            // chooses the message.
            this.Invoke(new DeleteCompleteDelegate(HideDeleteProgress), true);
        }

        private void _controller_DeleteCompanyFailed(object sender, EventArgs e)
        {
            this.Invoke(new DeleteCompleteDelegate(HideDeleteProgress), false);
        }

        public void CreateCompanyOnThread(string rootPath, SupportedAccountsVersionNumber versionNo)
        {
            // Set before the thread starts, so a LaunchRestore that arrives during creation stores
            // its arguments for HideCreateProgress instead of opening a dialog.
            waitingOnCreate = true;

            if (_importWizard != null)
            {
                _importWizard.CompanyCreatingProgress(true);
            }
            importToolStripButton.Enabled = false;
            importToolStripMenuItem.Enabled = false;
            findToolStripButton.Enabled = false;
            findToolStripMenuItem.Enabled = false;
            labelNumberOfCompanies.Visible = false;
            _controller.CreateCompanyComplete += _controller_CreateCompanyComplete;
            // HideCreateProgress, reached through _controller_CreateCompanyComplete, re-enables
            // the controls disabled above and removes this handler.
            _controller.CreateCompanyThreadCreate(rootPath, versionNo);
        }

        private void _controller_CreateCompanyComplete(object sender, EventArgs e)
        {
            this.Invoke(new CreateCompleteDelegate(HideCreateProgress));
        }

        public void UpdateNumberOfCompaniesFound(bool searchApplied)
        {
            // The plural follows the total, not the filtered count. With a filter, 3 of 10 gives
            // "Viewing 3 of 10 companies.". Without one, a total of 1 gives "1 company found." and
            // 0 gives "0 companies found.".
            int allCompanies = _controller.AllCompanies.Count;
            int filteredCompanies = _controller.FilteredCompanies.Count;

            string label = string.Format((searchApplied ? "Viewing {0} of " : "") + "{1} compan" + (allCompanies == 1 ? "y" : "ies") + (searchApplied ? "" : " found") + ".",
                                         filteredCompanies, allCompanies);

            labelNumberOfCompanies.Text = label;
            labelNumberOfCompanies.Visible = true;
        }

        /// <summary>
        /// Runs on the UI thread after a scan. It applies the current search, which repopulates the
        /// list and the count label, re-enables Refresh, checks the licence count, unsubscribes and
        /// then recomputes which actions are enabled.
        /// </summary>
        public void HideProgress()
        {
            ApplyCompanySearchFilter();
            refreshToolStripButton.Enabled = true;
            refreshToolStripMenuItem.Enabled = true;
            labelProgress.Visible = false;

            Debug.WriteLine("***COMPANY LIST**: UpdateNumberOfCompaniesFound");

            try
            {
                // CountCompanies(false) returning false means more datasets than the licence
                // allows. An exception is shown as a message and not rethrown, so the unsubscribe
                // below still runs.
                if (!_controller.CountCompanies(false))
                {
                    MessageBox.Show("We have found more company datasets than your licence agreement permits.\n\nCall us to update your licence:\n\nTelephone (UK) 0100 000 0000\nTelephone (ROI) 000 000 000", Text, MessageBoxButtons.OK);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK);
            }

            // RefreshCompanyList subscribes on every call. Removing the handler here keeps
            // handlers from piling up over repeated refreshes.
            _controller.ScanCompaniesComplete -= _controller_ScanCompaniesComplete;
            EnableOrDisableCompanyActions();
        }

        public void HideDeleteProgress(bool success)
        {
            // Re-enables delete, remove and refresh and unsubscribes both outcome handlers. It
            // then reports the result and rescans whether or not the delete succeeded.
            labelDeletingCompany.Visible = false;
            deleteToolStripButton.Enabled = true;
            deleteToolStripMenuItem.Enabled = true;
            removeToolStripButton.Enabled = true;
            removeToolStripMenuItem.Enabled = true;
            refreshToolStripButton.Enabled = true;
            refreshToolStripMenuItem.Enabled = true;
            _controller.DeleteCompanySuccess -= _controller_DeleteCompanySuccess;
            _controller.DeleteCompanyFailed -= _controller_DeleteCompanyFailed;

            MessageBox.Show(success?"Company deleted.":"Failed to delete company.", Text, MessageBoxButtons.OK);
            RefreshCompanyList();
        }

        public void HideCreateProgress()
        {
            // The wizard is told creation has ended before any deferred restore starts.
            if (_importWizard != null)
            {
                _importWizard.CompanyCreatingProgress(false);
            }

            // Cleared before the LaunchRestore call below; otherwise the deferred restore would be
            // deferred again instead of opening its dialog.
            waitingOnCreate = false;
            
            // The stored .001 restore runs only when one is waiting and no SAE restore is pending.
            if (!waitingForRestoreSAE && waitingForRestore001)
            {
                LaunchRestore(_LRFileName, _LRCompanyName, _LRVersionNo, _LRDestinationPath);
            }
            importToolStripButton.Enabled = true;
            importToolStripMenuItem.Enabled = true;
            findToolStripButton.Enabled = true;
            findToolStripMenuItem.Enabled = true;
            _controller.CreateCompanyComplete -= _controller_CreateCompanyComplete;
            // Cleared after the launch so a later creation does not replay the old arguments.
            waitingForRestore001 = false;
        }

        public void HideRestoreSAEProgress()
        {
            // Allows a deferred .001 restore to launch from HideCreateProgress again.
            waitingForRestoreSAE = false;
            importToolStripButton.Enabled = true;
            importToolStripMenuItem.Enabled = true;
            findToolStripButton.Enabled = true;
            findToolStripMenuItem.Enabled = true;

            if (_importWizard != null)
            {
                _importWizard.RestoreFinished();
            }
        }

        /// <summary>
        /// Opens the selected company in its version of Accounts. With no selection
        /// GetCurrentRowCompany has already prompted the user, and nothing more happens.
        /// </summary>
        private void LaunchCompany()
        {
            ICompanyInfo currentSelectedCompany = GetCurrentRowCompany();
            
            if (currentSelectedCompany != null)
            {
                // A hyphen in the path only produces a warning; the launch still goes ahead.
                if( currentSelectedCompany.CompanyPath.Contains("-") )
                {
                    ShowOkMessageBox("The path for the company you have selected contains a hyphen symbol (-). It is advised not to use paths containing hyphens for Sage Accounts companies.\n\nThe correct version of Accounts will now open, but you will have to select the company you wish to open again.");
                }

                try
                {
                    // Launch errors are shown to the user. When the exception wraps an inner one,
                    // the company list is also rescanned.
                    _controller.LaunchAccountsAppForDataset(currentSelectedCompany);
                }
                catch (Exception ex)
                {
                    ShowOkMessageBox(ex.Message);

                    if(ex.InnerException != null)
                    {
                        // force a refresh to make sure everyting is in sync with registry regarding accounts locations.
                        RefreshCompanyList();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ICompanyInfo that AddCompanyToList stored in the first selected row's Tag.
        /// MultiSelect is off, so there is at most one. With no selection it asks the user to
        /// select a company and returns null, so every caller must handle null.
        /// </summary>
        public ICompanyInfo GetCurrentRowCompany()
        {
            if (listViewCompanies.SelectedItems.Count > 0)
            {
                return (ICompanyInfo)listViewCompanies.SelectedItems[0].Tag;
            }

            MessageBox.Show("Select a company from the list.", Text, MessageBoxButtons.OK);
            return null;
        }

        /// <summary>
        /// Uses the product name as the title; returns true only for Yes.
        /// </summary>
        public bool AskYesNoQuestion(string question)
        {
            return AskYesNoQuestion(Application.ProductName, question);
        }

        private void ShowOkMessageBox(string statement)
        {
            MessageBox.Show(statement, Application.ProductName, MessageBoxButtons.OK);
        }

        /// <summary>
        /// While a company is being created, the arguments are stored and HideCreateProgress
        /// replays this call. Otherwise a restore view is bound to a new controller and shown
        /// modally over this form, and the wizard is then told the restore is finished.
        /// </summary>
        public void LaunchRestore(string fileName, string companyNameOnBackupHeader, SupportedAccountsVersionNumber versionNo, string destinationPath)
        {
            if (waitingOnCreate)
            {
                waitingForRestore001 = true;

                _LRFileName = fileName;
                _LRCompanyName = companyNameOnBackupHeader;
                _LRVersionNo =versionNo;
                _LRDestinationPath = destinationPath;
            }
            else
            {
                RestoreProgress view = new RestoreProgress();
                MVCBinder.BindViewAndController(view,
                                                ControllerFactory.CreateRestoreProgressController(fileName,
                                                                                                  companyNameOnBackupHeader,
                                                                                                  versionNo,
                                                                                                  destinationPath));
                // ShowDialog returns only when the restore view closes, so RestoreFinished runs
                // after the restore.
                view.ShowDialog(this);
                if (_importWizard != null)
                {
                    _importWizard.RestoreFinished();
                }
            }
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            LaunchCompany();
        }

        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            RefreshCompanyList();
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            PresentHelp();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportBackup();
        }

        /// <summary>
        /// Allows one wizard at a time: a new one is made when none exists or the last one is no
        /// longer visible. The optional arguments prefill the backup and the destination.
        /// </summary>
        private void ImportBackup(string backupFile = null, string destinationPath = null)
        {
            if (_importWizard == null || !_importWizard.Visible)
            {
                IImportContext context = new ImportContext(_controller);
                if (backupFile != null)
                {
                    context.BackupPath = backupFile;
                }

                if (destinationPath != null)
                {
                    context.DestinationPath = destinationPath;
                }

                _importWizard = new ImportWizard(context);
                // ShowDialog blocks until the wizard closes. On OK the destination is remembered,
                // so PopulateCompanyList selects that row after the rescan.
                if (_importWizard.ShowDialog() == DialogResult.OK)
                {
                    _lastCompanyImported = context.DestinationPath;
                    RefreshCompanyList();
                }
            } 
            else
            {
                this.ShowOkMessageBox("You can only import one file at a time.");
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LaunchCompany();
        }

        private void emailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EmailFile();
        }

        /// <summary>
        /// Needs a selected company, for its name and email, and a selected file in the active
        /// detail tab.
        /// </summary>
        private void EmailFile()
        {
            ICompanyInfo currentSelectedCompany = GetCurrentRowCompany();

            if (currentSelectedCompany != null)
            {
                string BackupFile = "";

                ListView listView;
                // The visible tab decides which file list is read: Accountant Link or Backups.
                if (backupView.SelectedTab == accountantsLinkTab)
                {
                    listView = accountantsLinkListView;
                }
                else
                {
                    listView = backupListView;
                }

                if (listView.SelectedItems.Count > 0)
                {
                    //Get the selected Backup File.
                    BackupFile = listView.SelectedItems[0].SubItems[2].Text;
                    // Sub-item 2 is the Data Path column filled by FillTabbedListView; that path
                    // is sent together with the company's name and email.
                    _controller.EmailFileToCustomer(currentSelectedCompany.CompanyName, BackupFile, currentSelectedCompany.Email);
                }
                else
                {
                    MessageBox.Show("Select a file to email.", Text, MessageBoxButtons.OK);
                }
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCompanyFileQuestion();
        }
        private void reportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunReport();
        }

        /// <summary>
        /// Deletes the file selected in the visible tab once the user confirms. The controller
        /// deletes the file, the backup manager drops its record, and both tabs are rebuilt.
        /// </summary>
        private void DeleteSelectedFile()
        {
            string BackupFile = "";
            string BaseName = "";

            ListView listView;
            if (backupView.SelectedTab == accountantsLinkTab)
            {
                listView = accountantsLinkListView;
                BaseName = "Accountants Link";
            }
            else
            {
                listView = backupListView;
                BaseName = "Backup";
            }

            if (listView.SelectedItems.Count > 0)
            {
                //Get the selected Backup File.
                BackupFile = listView.SelectedItems[0].SubItems[2].Text;

                // {0} is "Backup" or "Accountants Link" and {1} is the file path. The product name
                // is joined into the format string instead of being a placeholder.
                if (AskYesNoQuestion(string.Format("Are you sure you want to delete your {0} file?\nDelete removes the file from " + Application.ProductName + " and places it in the Recycle Bin.\n\n{1}", BaseName, BackupFile)))
                {
                    _controller.DeleteSingleFile(BackupFile, false);
                    // Removing the backup manager's record as well keeps FillBackupListView from
                    // listing the deleted file again.
                    _controller.BackupManager.DeleteSingleBackupFile(BackupFile);

                    //Refreshes the list view of backup / accountant link files
                    FillListViewTabs();
                    this.ShowOkMessageBox("File Deleted");
                }
            }
            else
            {
                this.ShowOkMessageBox("Select a file to delete.");
            }
        }

        /// <summary>
        /// Checks in order: a company is selected, Accounts is not running, the company's
        /// CanPerformDelete allows it (its message is shown if not) and the user confirms. Only
        /// then does the threaded delete start.
        /// </summary>
        private void DeleteCompany()
        {
            ICompanyInfo currentSelectedCompany = GetCurrentRowCompany();

            if (currentSelectedCompany != null)
            {
                if (!_controller.IsAccountsRunning())
                {
                    string message = string.Empty;

                    if (currentSelectedCompany.CanPerformDelete(out message))
                    {
                        if (ConfirmUserWantsToDeleteCompany(currentSelectedCompany))
                        {
                            DeleteCompanyOnThread(currentSelectedCompany);
                        }
                    }
                    else
                    {
                        ShowOkMessageBox(message);
                    }
                }
                else
                {
                    ShowOkMessageBox("Accounts is currently running. Save your changes and exit before deleting companies.");
                }
            }
        }

        private bool ConfirmUserWantsToDeleteCompany(ICompanyInfo companyToDelete)
        {
            // Shows name, watermark and path, so the user can tell apart companies that share a
            // name.
            string message = string.Format("Are you sure you want to permanently delete your company? This removes it from " + Application.ProductName + " and your computer.\n\nName: {0}\n\nVersion: {1}\n\nLocation: {2}", companyToDelete.CompanyName, companyToDelete.Watermark, companyToDelete.CompanyPath);
            return AskYesNoQuestion(message);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshCompanyList();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox(_controller);
            about.ShowDialog();
        }

        private void helpStripMenuItem_Click(object sender, EventArgs e)
        {
            PresentHelp();
        }

        private void listViewCompanies_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            LaunchCompany();
        }

        private void listViewCompanies_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The shared sorter gets this list's own sort-column field by ref, so each list
            // remembers its column separately.
            ListViewSortColumn(e, listViewCompanies, ref sortColumn);
        }

        private void backupListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListViewSortColumn(e, backupListView, ref backupSortColumn);
        }

        private void accountantsLinkListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListViewSortColumn(e, accountantsLinkListView, ref accountantsLinkSortColumn);
        }

        /// <summary>
        /// Clicking a new column sorts it ascending, and clicking the same column again toggles the
        /// order. Example: column 2 gives ascending, column 2 again gives descending, then column 0
        /// gives ascending. The comparer is then built from the clicked column and the chosen
        /// order.
        /// </summary>
        private void ListViewSortColumn(ColumnClickEventArgs e, ListView listView, ref int sortColumn)
        {
            // Determine if the clicked column is already the column that is
            // being sorted.
            if (e.Column != sortColumn)
            {
                sortColumn = e.Column;
                listView.Sorting = SortOrder.Ascending;
            }
            else
            {
                if (listView.Sorting == SortOrder.Ascending)
                    listView.Sorting = SortOrder.Descending;
                else
                    listView.Sorting = SortOrder.Ascending;
            }

            listView.Sort();

            // Create a comparer.
            listView.ListViewItemSorter = new ListViewItemComparer(e.Column, listView.Sorting);
        }

        private void emailToolStripButton_Click(object sender, EventArgs e)
        {
            EmailFile();
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteCompanyFileQuestion();
        }

        /// <summary>
        /// Focus decides what Delete acts on. When a backup or link list has focus, its selected
        /// file is deleted; otherwise the selected company is. The Delete menu item and the toolbar
        /// button both come here.
        /// </summary>
        private void DeleteCompanyFileQuestion()
        {
            if (accountantsLinkListView.Focused || backupListView.Focused)
            {
                DeleteSelectedFile();
            }
            else
            {
                DeleteCompany();
            }
        }

        private void PresentHelp()
        {
            // Opens the topic "Using ADM.htm" in ADM_Help.chm, with this form as parent.
            Help.ShowHelp(this, "ADM_Help.chm", @"Using ADM.htm");
        }

        private void importToolStripButton_Click(object sender, EventArgs e)
        {
            ImportBackup();
        }

        /// <summary>
        /// Receives the dropped paths back from the worker. Each valid backup or link file opens an
        /// import wizard; any other file gets a message. The wizard is modal, so several dropped
        /// files are imported one after another.
        /// </summary>
        private void drapDropBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            foreach (string file in (string[])e.Result)
            {
                if (_controller.IsValidBackupOrAccLinkFile(file))
                {
                    ImportBackup(file);
                }
                else
                {
                    MessageBox.Show("The file does not appear to be a Sage Accounts 50 backup file.", Text, MessageBoxButtons.OK);
                }
            }
        }

        private void drapDropBW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Passes the paths through unchanged; the worker only makes the imports run after the
            // DragDrop handler has returned.
            e.Result = e.Argument;
        }

        private void ListCompanies_DragDrop(object sender, DragEventArgs e)
        {
            var bw = new BackgroundWorker { WorkerReportsProgress = true };
            bw.DoWork += drapDropBW_DoWork;
            bw.RunWorkerCompleted += drapDropBW_RunWorkerCompleted;

            // FileDrop data is the array of dropped paths; DragEnter accepts only drops that carry
            // this format.
            var file = (string[])e.Data.GetData(DataFormats.FileDrop);
            bw.RunWorkerAsync(file);
        }

        public void ReportBackupFileError(string filename, string errorReason)
        {
            MessageBox.Show(string.Format("Unable to import company {0}\n\n{1}", filename, errorReason), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows the user the error message when deleting a company fails
        /// </summary>
        /// <param name="filename">Company Name</param>
        /// <param name="errorReason">Helper Error Message</param>
        public void ReportDeleteCompanyError(string filename, string errorReason)
        {
            MessageBox.Show(string.Format("There was an error deleting the company {0}.\n\nThis can happen if the company is in use by another process, or its files have been set as read-only.\n\n{1}", filename, errorReason), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void ListCompanies_DragEnter(object sender, DragEventArgs e)
        {
            // Drops of anything but files keep the default effect, so they are refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void toolStripContainer1_TopToolStripPanel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on each key release in the search box. It filters only when the text differs from
        /// _lastSearchHint. Typing "ab" filters twice; pressing an arrow key afterwards does not
        /// filter again.
        /// </summary>
        private void OnSearchKeyUp(object sender, KeyEventArgs e)
        {
            string currentSearchToken = ((ToolStripTextBox)sender).Text;

            Debug.WriteLine("NEW SEARCH TOKEN" + currentSearchToken);

            if (currentSearchToken != _lastSearchHint) // refine search request
            {
                _lastSearchHint = currentSearchToken;

                Debug.WriteLine("***COMPANY LIST**: ApplyCompanySearchFilter");
                ApplyCompanySearchFilter();
            }
        }

        private void DynamicallyBuildGotoLinks()
        {
            // Cleared first because this runs at startup and on every refresh; otherwise items
            // would be added again each time.
            goToToolStripMenuItem.DropDownItems.Clear();

            // build a go to menu for all supported range of product versions
            foreach (SupportedAccountsVersionNumber accountsVersion in _controller.GetAccountsActivationStatus(refreshCache: false).Keys)
            {
                // Each version listed in the cached status is checked; only Installed and
                // InstalledClientManager versions get an item.
                var activationState = _controller.GetAccountsVersionActivationStatus(accountsVersion, false);

                if( activationState.Equals(ADMAccountsActivatedState.Installed) || activationState.Equals(ADMAccountsActivatedState.InstalledClientManager) )
                {
                    var item = CreateToolStripMenuItemForAccounts(accountsVersion);

                    // Every item shares GotoLinkHandler, which finds the version from the item's
                    // Tag.
                    item.Click += GotoLinkHandler;

                    goToToolStripMenuItem.DropDownItems.Add(item);

                    if(!activationState.Equals(ADMAccountsActivatedState.InstalledClientManager)) 
                    {
                        // component must be here and disabled cause we can handle 001 import scenarios
                        item.Enabled = false;
                    }
                }
            }

            // if not even a supported range of accounts are installed, goto menu remains disabled
            goToToolStripMenuItem.Enabled = goToToolStripMenuItem.DropDownItems.Count > 0;
        }

        /// <summary>
        /// Tag carries the version for GotoLinkHandler and the text is the controller's product
        /// name for it. The icon depends on the version: V15 and later, exactly V14, and anything
        /// older each use a different resource, loaded at 16x16.
        /// </summary>
        private ToolStripMenuItem CreateToolStripMenuItemForAccounts(SupportedAccountsVersionNumber versionNo)
        {
            var result = new ToolStripMenuItem();
            result.Tag = versionNo;
            result.Text = _controller.GetVersionedProductName( versionNo, false );

            // Compares enum values, so this rule relies on later versions having larger values.
            if (versionNo >= SupportedAccountsVersionNumber.AccountsV15)
            {
                result.Image = new Icon(Resources.SG50, 16, 16).ToBitmap();
            }
            else if( versionNo == SupportedAccountsVersionNumber.AccountsV14 )
            {
                result.Image = new Icon(Resources.sage, 16, 16).ToBitmap();
            }
            else
            {
                result.Image = new Icon(Resources.Accounts, 16, 16).ToBitmap();
            }

            return result;
        }

        private void GotoLinkHandler(object sender, EventArgs e)
        {
            // The cast requires that the sender is one of the items built by
            // CreateToolStripMenuItemForAccounts.
            SupportedAccountsVersionNumber versionNo = (SupportedAccountsVersionNumber)((ToolStripMenuItem) sender).Tag;

            try
            {
                // Launch errors are shown as a message instead of being thrown.
                _controller.LaunchAccountsApp(versionNo);
            }
            catch (Exception ex)
            {
                ShowOkMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// A new company selection recomputes the enabled actions and rebuilds both detail tabs for
        /// that company.
        /// </summary>
        private void ListViewCompanies_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableOrDisableCompanyActions();
            FillListViewTabs();
        }

        private void ListViewBackAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableOrDisableCompanyActions();
        }

        /// <summary>
        /// Focus is part of the rules in EnableOrDisableCompanyActions, so entering and leaving the
        /// company list recompute them too.
        /// </summary>
        private void listViewCompanies_Enter(object sender, EventArgs e)
        {
            EnableOrDisableCompanyActions();
        }

        private void listViewCompanies_Leave(object sender, EventArgs e)
        {
            EnableOrDisableCompanyActions();
        }

        /// <summary>
        /// Open needs a selected company in the focused company list. Email needs a selected file
        /// in a focused detail list. Delete needs either one, and Remove needs the company case
        /// only. Report needs just one listed company. Example: clicking a backup row moves focus
        /// there, which turns Open and Remove off and Email and Delete on.
        /// </summary>
        private void EnableOrDisableCompanyActions()
        {
            bool areCompaniesListed = listViewCompanies.Items.Count > 0;

            bool canPerformCompanyAcions = listViewCompanies.SelectedIndices.Count > 0 && listViewCompanies.Focused;
            bool canPerformActionsOnSelectedBorA = (backupListView.SelectedIndices.Count > 0 && backupListView.Focused) ||
                                                    (accountantsLinkListView.SelectedIndices.Count > 0 && accountantsLinkListView.Focused);

            openToolStripButton.Enabled = openToolStripMenuItem.Enabled = canPerformCompanyAcions;
            emailToolStripButton.Enabled = emailToolStripMenuItem.Enabled = canPerformActionsOnSelectedBorA;
            deleteToolStripButton.Enabled = deleteToolStripMenuItem.Enabled =  canPerformCompanyAcions || canPerformActionsOnSelectedBorA;
            removeToolStripButton.Enabled = removeToolStripMenuItem.Enabled = canPerformCompanyAcions && ! canPerformActionsOnSelectedBorA;
            reportToolStripButton.Enabled = reportToolStripMenuItem.Enabled = areCompaniesListed;
        }

        private void FillListViewTabs()
        {
            // Both tabs are emptied even with no selection, so no previous company's files stay
            // visible.
            backupListView.Items.Clear();
            accountantsLinkListView.Items.Clear();
            // The sources added below are backup records for .001 and .SAE, link files in the
            // import and export folders, and files listed in the backup ini. FillTabbedListView
            // skips paths already present, so a file found twice has one row.
            if (listViewCompanies.SelectedItems.Count > 0)
            {
                FillBackupListView(backupListView, ".001");
                FillBackupListView(accountantsLinkListView, ".SAE");
                ScanImportExportFoldersForAccLinkBackups();
                ScanBackupIni();
            }
        }

        /// <summary>
        /// Adds one row for each backup record matching the selected company's path, the given
        /// extension and its unique ID. The result of GetCurrentRowCompany is used without a null
        /// check, so a company must be selected.
        /// </summary>
        private void FillBackupListView(ListView listView, string type)
        {
            ICompanyInfo currentSelectedCompany = GetCurrentRowCompany();
            List<ICompanyBackup> backupListByGuidAndPath = _controller.BackupManager.GetBackupsByGuidAndPath(
                                                                    currentSelectedCompany.CompanyPath,
                                                                    type,
                                                                    currentSelectedCompany.UniqueID);
            
            if (backupListByGuidAndPath.Count > 0)
            {
                foreach (ICompanyBackup backup in backupListByGuidAndPath)
                {
                    FillTabbedListView(listView, currentSelectedCompany.CompanyName, backup.Version, backup.PathToBackup, backup.Modified.ToString(), backup.FileSize, backup.IsReadOnlyText);
                }
            }
            listView.Update();
        }

        private void ScanBackupIni()
        {
            ICompanyInfo currentSelectedCompany = GetCurrentRowCompany();
            // Only passes the company to the controller; ini-listed files are added in
            // PopulateBackupFilesFromIni.
            GetBackupFilesAndPopulateList(currentSelectedCompany);
        }

        private void GetBackupFilesAndPopulateList(ICompanyInfo companySelected)
        {
            _controller.GetBackupIniDetails(companySelected);

        }

        /// <summary>
        /// Paths that no longer exist are skipped. For each remaining file, the company name and
        /// version are read from the backup itself, and the row goes on the Backups tab with the
        /// version shown as the integer value of VersionNo.
        /// </summary>
        void IListCompaniesView.PopulateBackupFilesFromIni(IList<string> FilesFromBackupIni)
        {
            foreach (string FilePath in FilesFromBackupIni)
            {
                string FileSize;
                string modified;
                string IsReadOnly;
                bool IsExisting;

                IsExisting = GetFileInfoInformation(FilePath, out FileSize, out modified, out IsReadOnly);

                if (IsExisting)
                {
                    string VersionYear;
                    ICompanyInfo FileReadFromBackup = _controller.GetCompanyInfoFromBackup(FilePath, out VersionYear);

                    FillTabbedListView(backupListView,
                       FileReadFromBackup.CompanyName,
                       Convert.ToString((int)FileReadFromBackup.VersionNo),
                       FilePath,
                       modified,
                       FileSize,
                       IsReadOnly);
                }
            }
        }

        /// <summary>
        /// get size, last write date and read-only flag of a backup file
        /// </summary>
        /// <returns>true if the file exists</returns>
        private bool GetFileInfoInformation(string filePath, out string fileSizeString, out string lastWriteTimeString, out string isReadOnlyYesNo)
        {
            // For a missing file all three outputs stay empty strings and the method returns
            // false.
            isReadOnlyYesNo = "";
            fileSizeString = "";
            lastWriteTimeString = "";
            FileInfo file = new FileInfo(filePath);

            if (file.Exists)
            {
                // 1,048,576 bytes per MB: a 5,242,880-byte file gives "5.00 MB" and a
                // 1,500,000-byte file gives "1.43 MB".
                var fileInMb = decimal.Divide(file.Length, 1048576);
                fileSizeString = fileInMb.ToString("0.00") + " MB";
                lastWriteTimeString = file.LastWriteTime.ToString();
                isReadOnlyYesNo = "No";
                if (file.IsReadOnly == true)
                {
                    isReadOnlyYesNo = "Yes";
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// For imports and exports, a custom path from the controller replaces the default
        /// "imports" or "exports" subfolder of the company path; null means no custom path. Both
        /// chosen folders are scanned.
        /// </summary>
        private void ScanImportExportFoldersForAccLinkBackups()
        {
            ICompanyInfo currentSelectedCompany = GetCurrentRowCompany();

            string importsFolder = Path.Combine(currentSelectedCompany.CompanyPath, "imports");
            string exportsFolder = Path.Combine(currentSelectedCompany.CompanyPath, "exports");

            string CustomImportPath;
            string CustomExportPath;

            _controller.GetCustomImportExport(currentSelectedCompany.CompanyPath, out CustomImportPath, out CustomExportPath);

            if (CustomImportPath != null)
            {
                GetAccountantsLinkFilesAndPopulateList(CustomImportPath, currentSelectedCompany.CompanyName);
            }
            else
            {
                GetAccountantsLinkFilesAndPopulateList(importsFolder, currentSelectedCompany.CompanyName);
            }

            if (CustomExportPath != null)
            {
                GetAccountantsLinkFilesAndPopulateList(CustomExportPath, currentSelectedCompany.CompanyName);
            }
            else
            {
                GetAccountantsLinkFilesAndPopulateList(exportsFolder, currentSelectedCompany.CompanyName);
            }
        }

        /// <summary>
        /// If the folder is missing, nothing is added. Otherwise every top-level file matching
        /// *.SA* is read, and a row is added only when its stored company name equals the selected
        /// company's name exactly.
        /// </summary>
        private void GetAccountantsLinkFilesAndPopulateList(string directoryName, string companyName)
        {
            if (Directory.Exists(directoryName))
            {
                foreach (string filePath in Directory.GetFiles(directoryName, "*.SA*", SearchOption.TopDirectoryOnly))
                {
                    string fileSize;
                    string modified;
                    string isReadOnly;

                    // The existence result is ignored, since GetFiles has just listed the file.
                    GetFileInfoInformation(filePath, out fileSize, out modified, out isReadOnly);

                    //read company name from SAE file
                    string versionNumberYear;
                    string iniCoName = _controller.GetCompanyNameFromAccLinkBackup(filePath);

                    //check if the file is for the selected company..
                    if (iniCoName == companyName)
                    {
                        // The raw version number read from the file becomes the version text, and
                        // FillTabbedListView formats it.
                        int accVersionNumber = _controller.GetRawVersionNumberFromAccLinkBackup(filePath, out versionNumberYear);
                        
                        FillTabbedListView(accountantsLinkListView, 
                                            iniCoName, 
                                            accVersionNumber.ToString(), 
                                            filePath, 
                                            modified, 
                                            fileSize, 
                                            isReadOnly);
                    }
                }
            }
        }

        /// <summary>
        /// Rows are keyed by path: item.Name is the path, so ContainsKey rejects a second row for
        /// the same file. Sub-item order is name, version, path, modified, size, read-only,
        /// matching the designer columns. EmailFile and DeleteSelectedFile read the path at index
        /// 2.
        /// </summary>
        private void FillTabbedListView(ListView listView, string companyName, string version, string path, string modified, string fileSize, string readOnly)
        {
            if (!listView.Items.ContainsKey(path))
            {
                ListViewItem item = new ListViewItem(companyName);
                ListViewItem.ListViewSubItem versionColumn = new ListViewItem.ListViewSubItem(item, _controller.FormatWatermarkToIncludeV(version));
                // The cell shows the formatted watermark, and the unformatted version is kept in
                // Tag.
                versionColumn.Tag = version;
                item.SubItems.Add(versionColumn);

                ListViewItem.ListViewSubItem pathColumn = new ListViewItem.ListViewSubItem(item, path);
                item.SubItems.Add(pathColumn);
                ListViewItem.ListViewSubItem modifiedColumn = new ListViewItem.ListViewSubItem(item, modified);
                item.SubItems.Add(modifiedColumn);
                ListViewItem.ListViewSubItem fileSizeColumn = new ListViewItem.ListViewSubItem(item, fileSize);
                item.SubItems.Add(fileSizeColumn);
                ListViewItem.ListViewSubItem readOnlyColumn = new ListViewItem.ListViewSubItem(item, readOnly);
                item.SubItems.Add(readOnlyColumn);
            
                item.Name = path;
                listView.Items.Add(item);
            }
        }

        private void showHideButton_Click(object sender, EventArgs e)
        {
            // Collapses or restores the detail pane. The caption check compares exact text,
            // including the "&" mnemonic set here and in the designer.
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
            if (showHideButton.Text.Equals("Show De&tails"))
            {
                showHideButton.Text = "Hide De&tails";
            }
            else
            {
                showHideButton.Text = "Show De&tails";
            }
        }

        /// <summary>
        /// Applies current seach filter to list of companies
        /// </summary>
        /// <returns>true if search filter is applied</returns>
        private bool ApplyCompanySearchFilter()
        {
            // The controller filters by the current hint and reports whether a filter is in
            // effect. The list, the count label and both Clear controls follow that result.
            bool searchFilterApplied = _controller.ApplyCompanySearchFilter(_lastSearchHint);

            PopulateCompanyList();
            UpdateNumberOfCompaniesFound(searchFilterApplied);
            clearSearchButton.Enabled = searchFilterApplied;
            clearSearchToolStripMenuItem.Enabled = searchFilterApplied;

            return searchFilterApplied;
        }

        /// <summary>
        /// Rebuilds the company list from FilteredCompanies and clears both detail tabs, whose rows
        /// belonged to the old selection.
        /// </summary>
        private void PopulateCompanyList()
        {
            listViewCompanies.Items.Clear();
            backupListView.Items.Clear();
            accountantsLinkListView.Items.Clear();

            SortOrder prevSortingMode = listViewCompanies.Sorting;

            // Sorting is turned off while rows are added and restored afterwards, so the earlier
            // order is applied once to the full list.
            listViewCompanies.Sorting = SortOrder.None;

            foreach (ICompanyInfo company in _controller.FilteredCompanies)
            {
                AddCompanyToList(company);
            }

            listViewCompanies.Sorting = prevSortingMode;

            // If an import or browse recorded a company, the matching row is selected, scrolled
            // into view and focused. The selection and Enter handlers then fill the tabs and
            // actions. The value is cleared so it is used only once.
            if (!string.IsNullOrEmpty(_lastCompanyImported))
            {
                var lastAddedItem = listViewCompanies.FindItemWithText(_lastCompanyImported);
                if (lastAddedItem != null)
                {
                    lastAddedItem.Selected = true;
                    lastAddedItem.EnsureVisible();
                    listViewCompanies.Focus(); 
                }
                _lastCompanyImported = string.Empty;
            }
        }

        private void AddCompanyToList(ICompanyInfo company)
        {
            // Updates the backup manager's record for this name, path and ID before the row is
            // built, so later backup lookups by ID and path match this company.
            _controller.BackupManager.UpdateBackupGuid(company.CompanyName, company.CompanyPath, company.UniqueID);

            // Sub-items must follow the column order: name, version, financial year, path, MTD
            // (left out for en-IE, like its column), Drive under Remote Data Access, modified,
            // users, recording, bank cloud, DD. The company object goes in Tag for
            // GetCurrentRowCompany.
            ListViewItem item = new ListViewItem(company.CompanyName);
            item.Tag = company;

            ListViewItem.ListViewSubItem versionColumn = new ListViewItem.ListViewSubItem(item, _controller.FormatWatermarkToIncludeV(company.Watermark));
            versionColumn.Tag = company.Watermark;
            item.SubItems.Add(versionColumn);

            ListViewItem.ListViewSubItem financialYearColumn = new ListViewItem.ListViewSubItem(item, company.FinancialYearString);
            item.SubItems.Add(financialYearColumn);

            ListViewItem.ListViewSubItem pathColumn = new ListViewItem.ListViewSubItem(item, company.CompanyPath);
            item.SubItems.Add(pathColumn);

            if (CultureInfo.CurrentCulture.Name != "en-IE")
            {
                ListViewItem.ListViewSubItem mtdColumn = new ListViewItem.ListViewSubItem(item, company.MTD);
                item.SubItems.Add(mtdColumn);
            }

            ListViewItem.ListViewSubItem driveColumn = new ListViewItem.ListViewSubItem(item, company.Drive);
            item.SubItems.Add(driveColumn);
            // The modified date comes from the modified manager by ID and path; the cell is empty
            // when there is no record.
            ICompanyModified modInfo = _controller.ModifiedManager.GetCompanyByGuidAndPath(company.UniqueID, pathColumn.Text);

            ListViewItem.ListViewSubItem modifiedColumn = null;
            if (modInfo != null)
            {
                modifiedColumn = new ListViewItem.ListViewSubItem(item, modInfo.Modified.ToString());
            }
            else
            {
                modifiedColumn = new ListViewItem.ListViewSubItem(item, "");
            }
            item.SubItems.Add(modifiedColumn);

            // Joins logged-on users with ", ": ["u1","u2","u3"] becomes "u1, u2, u3", a single
            // name stays as it is, and none gives an empty cell.
            var loggedOnUserNames = company.GetLoggedOnUsers();
            var joinedLoggedOnUserNames = "";
            if (loggedOnUserNames.Count > 0)
            {
                int i = 0;
                do
                {
                    joinedLoggedOnUserNames = joinedLoggedOnUserNames + loggedOnUserNames[i];
                    i++;
                    if (i < loggedOnUserNames.Count)
                    {
                        joinedLoggedOnUserNames = joinedLoggedOnUserNames + ", ";
                    }

                } while (i < loggedOnUserNames.Count);
            }
            ListViewItem.ListViewSubItem usersColumn = new ListViewItem.ListViewSubItem(item, joinedLoggedOnUserNames);
            item.SubItems.Add(usersColumn);

            ListViewItem.ListViewSubItem recordingColumn = new ListViewItem.ListViewSubItem(item, company.Recording);
            item.SubItems.Add(recordingColumn);

            ListViewItem.ListViewSubItem bankCloudColumn = new ListViewItem.ListViewSubItem(item, company.BankCloud);
            item.SubItems.Add(bankCloudColumn);

            ListViewItem.ListViewSubItem piColumn = new ListViewItem.ListViewSubItem(item, company.PI);
            item.SubItems.Add(piColumn);

            listViewCompanies.Items.Add(item);
        }

        private void clearSearchButton_Click(object sender, EventArgs e)
        {
            ClearSearch();
        }

        private void clearSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearSearch();
        }

        /// <summary>
        /// The stored hint is what ApplyCompanySearchFilter uses, so it is emptied along with the
        /// box before filtering.
        /// </summary>
        private void ClearSearch()
        {
            _lastSearchHint = "";
            toolStripSearchBox.Clear();
            ApplyCompanySearchFilter();
        }

        private void reportToolStripButton_Click(object sender, EventArgs e)
        {
            RunReport();
        }

        private void RunReport()
        {
            var run = new RunReportDialog(_controller);
            // Runs only when the dialog returns OK with at least one version chosen. The
            // controller writes the report and returns its file path.
            if (run.ShowDialog() == DialogResult.OK && run.VersionsToReportOn.Count > 0)
            {
                string file = _controller.RunReport(run.VersionsToReportOn);

                // The path is shown in full. Yes opens the file with the shell's default program
                // through Process.Start.
                if (MessageBox.Show("The report has been saved to the following location:\n\n" + Path.GetFullPath(file) + "\n\nWould you like to open the report?", "Report saved", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Process.Start(file);
                }
            }
        }

        private DialogResult AskYesNoCancelQuestion(string question)
        {
            return AskYesNoCancelQuestion(Application.ProductName, question);
        }

        private DialogResult AskYesNoCancelQuestion(string title, string question)
        {
            return MessageBox.Show(question, title, MessageBoxButtons.YesNoCancel);
        }

        private bool AskYesNoQuestion(string title, string question)
        {
            return MessageBox.Show(question, title, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        private void findToolStripButton_Click(object sender, EventArgs e)
        {
            FindCompanies();
        }

        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FindCompanies();
        }

        /// <summary>
        /// Binds a browse dialog to a controller built from this one. When LaunchDialog reports
        /// success, the company it added last is remembered for selection and the list is
        /// rescanned.
        /// </summary>
        private void FindCompanies()
        {
            IFindCompaniesView view = new FindCompaniesDialog();

            MVCBinder.BindViewAndController(view, ControllerFactory.CreateFindCompaniesController(_controller));

            if (view.LaunchDialog())
            {
                _lastCompanyImported = view.LastCompanyAdded();
                RefreshCompanyList();
            }
        }

        private void removeToolStripButton_Click(object sender, EventArgs e)
        {
            RemoveCompany();
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveCompany();
        }

        /// <summary>
        /// Checks for a selection, checks that Accounts is not running and asks for confirmation.
        /// The company's entry is then removed by path, its data is not deleted, and a rescan shows
        /// the change.
        /// </summary>
        private void RemoveCompany()
        {
            ICompanyInfo currentSelectedCompany = GetCurrentRowCompany();

            if (currentSelectedCompany != null)
            {
                if (!_controller.IsAccountsRunning())
                {
                    string message = string.Format("Are you sure you want to remove your company? This removes it from " + Application.ProductName + " but does not delete it from your computer.\n\nName: {0}\n\nVersion: {1}\n\nLocation: {2}", currentSelectedCompany.CompanyName, currentSelectedCompany.Watermark, currentSelectedCompany.CompanyPath);

                    if (AskYesNoQuestion(message))
                    {
                        _controller.RemoveEntryFromCompanyFile(currentSelectedCompany.CompanyPath);
                        RefreshCompanyList();
                    }
                }
                else
                {
                    ShowOkMessageBox("Accounts is currently running. Save your changes and exit before deleting companies.");
                }
            }
        }

        private void listViewCompanies_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter opens the selected company, like a double-click.
            if (e.KeyChar == (char)Keys.Enter)
            {
                LaunchCompany();
            }
        }

        private void companiesContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // DO NOT SHOW CONTEXTUAL MENU IF NO COMPANIES ARE SELECTED
            if( listViewCompanies.SelectedItems.Count == 0 )
            {
                // Cancelling Opening keeps the menu closed, so its items normally run with a
                // company selected.
                e.Cancel = true;
            }
        }

        private void openInAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LaunchCompany();
        }

        private void openInExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ICompanyInfo currentSelectedCompany = GetCurrentRowCompany();
            // The context menu opens only with a selection, so a company is normally passed here.
            _controller.OpenInWindowsExplorer(currentSelectedCompany);
        }

        private void removeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RemoveCompany();
        }

        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DeleteCompany();
        }

        private void contactDetailsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reports on the selected company alone by wrapping it in a one-item list; saving and
            // the offer to open the file work as in RunReport.
            IList<ICompanyInfo> companies = new List<ICompanyInfo>();
            companies.Add(GetCurrentRowCompany());
            string file = _controller.RunReport(companies);

            if (MessageBox.Show("The report has been saved to the following location:\n\n" + Path.GetFullPath(file) + "\n\nWould you like to open the report?", "Report saved", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Process.Start(file);
            }
        }

        private void LaunchSageExchangeWeblink()
        {
            // Opens a fixed web address with the shell's default handler; the toolbar button and
            // the Help menu item both use it.
            Process.Start("http://www.vendor.example/desktop/redirect.aspx?dest=671");
        }

        private void webLinkToolStripButton_Click(object sender, EventArgs e)
        {
            LaunchSageExchangeWeblink();
        }

        private void resourcesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LaunchSageExchangeWeblink();
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _controller.CheckForUpdates();
        }


        /// <summary>
        /// ImportBackup and FindCompanies set this before a rescan; PopulateCompanyList selects the
        /// matching row and resets it to empty.
        /// </summary>
        private string _lastCompanyImported = "";
    }
}
