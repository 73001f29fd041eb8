/*
 * Wizard page that decides where an imported company's data goes and, in some import modes, starts
 * the restore. On activation it reads the shared IImportContext and fills in a default
 * destination. When the context reports duplicates, it lists them so the user can choose between a
 * new folder and overwriting one of the listed paths. The radio state decides whether the text box
 * or the list is visible. The Next handler checks the choice, writes DestinationPath back to the
 * context, and then hands off to PasswordPage, starts RestoreData, or keeps the wizard on this
 * page with a message.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
  using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
  using Sage.DALRONO.AccountantsDatasetManager.UI;
  using Wizard.UI;

  /// <summary>  
  /// Picks a location for the imported data.  
  /// </summary>  
  public partial class CompanyLocationPage : BobbleIDPage
  {
    /// <summary>
    /// Column last used for sorting. It starts at 0, so the first click on column 0 takes the
    /// toggle branch of the column-click handler rather than the new-column branch.
    /// </summary>
    private int sortColumn;
    /// <summary>
    /// Cached in SetActive. WizardBack and the Import001 set-up call methods on it, so they rely on
    /// the page having been activated first.
    /// </summary>
    private ImportWizard _iw;
    private IImportContext _context;
    /// <summary>
    /// Shown whenever CheckForExistingCompany reports a company at the typed path, in either
    /// ImportSae or Import001 mode.
    /// </summary>
    private string companyAlreadyExistsMessage = "A company already exists at this location";

    /// <summary>  
    /// Initializes a new instance of the CompanyLocationPage class.  
    /// </summary>  
    public CompanyLocationPage(IImportContext context)
    {
      InitializeComponent();

      _context = context;
    }

    /// <summary>
    /// Shows or hides the marquee bar and its label together; both start hidden in the designer.
    /// </summary>
    public void CompanyCreatingProgress(bool showHide)
    {
      progressBar1.Visible = showHide;
      creatingCompanyLabel.Visible = showHide;
    }

    #region Base Class Event Handlers

    private void CompanyLocationPage_SetActive(object sender, CancelEventArgs e)
    {
      _iw = (ImportWizard)GetWizard();

      SetWizardButtons(WizardButtons.Next | WizardButtons.Back);
      UpdateFlowControl(_context.VisitedPages, this.pageTitle.Text);

      // While a restore is running the page is locked, with no navigation and no cancel. The rest
      // of the set-up is skipped so the controls are not reset during the restore.
      if (_context.CurrentlyRestoring())
      {
        SetWizardButtons(WizardButtons.None);
        EnableCancelButton(false);
        return;
      }

      // Only an empty path is replaced by the context's next default. A path that is already set
      // is kept, and in both cases the text box is filled from DestinationPath below.
      if (string.IsNullOrEmpty(_context.DestinationPath))
      {
        _context.GetNextDefaultPathForCompany();
      }

      locationTextBox.Text = _context.DestinationPath;

      // Duplicate handling applies only to these two modes; in any other mode the controls keep
      // their current visibility.
      if (_context.CurrentImportMode == ImportMode.Import001
        || _context.CurrentImportMode == ImportMode.ImportSae)
      {
        // Import001 restores straight from this page's Next handler, whereas ImportSae goes on to
        // PasswordPage, which makes the same call itself.
        if (_context.CurrentImportMode == ImportMode.Import001)
          _iw.ChangeNextToImport();

        _context.SetDuplicatesList();

        if (_context.DuplicatesFound)
        {
          existingCompanyFoundLabel.Text = string.Format("We have found existing datasets that match {0} in {1}\nNote: If you choose to overwrite, please select the path to use."
            ,_context.CompanyName,AccountsVersionHelper.FormatSupportedVersionToIncludeV(_context.CompanyVersion));
          existingCompanyFoundLabel.Visible = true;
          locationQuestionLabel.Visible = false;

          // Cleared first so that entering the page again does not add the duplicates twice.
          overwritePathsListView.Items.Clear();

          foreach (ICompanyInfo companyInfo in _context.DuplicateCompanyPaths)
          {
            ListViewItem item = new ListViewItem(companyInfo.CompanyName);
            item.SubItems.Add(companyInfo.CompanyPath);
            // The Tag carries the ICompanyInfo that WizardNext reads back from the selected row.
            item.Tag = companyInfo;
            overwritePathsListView.Items.Add(item);
          }

          columnHeader1.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
          columnHeader3.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);

          ShowOverwriteOptions();
        }
        else
        {
          HideOverwriteOptions();
        }

        // Brings the text box, browse button and list in line with the radio state. With no
        // duplicates the add-new radio is hidden, so the text box is shown.
        UpdateRadioButtonOptions();
      }
    }

    private void HideOverwriteOptions()
    {
      addNewRadioButton.Visible = false;
      addNewRadioButton.Enabled = false;

      overwritePathsListView.Visible = false;
      overwritePathsListView.Enabled = false;

      overwriteRadioButton.Visible = false;
      overwriteRadioButton.Enabled = false;

      existingCompanyFoundLabel.Visible = false;
      locationQuestionLabel.Visible = true;

      // With the radios hidden, the text box and browse button move up into their space.
      locationTextBox.Location = new Point(7, 60);
      browseButton.Location = new Point(381, 59);
    }

    private void ShowOverwriteOptions()
    {
      addNewRadioButton.Visible = true;
      addNewRadioButton.Enabled = true;

      overwriteRadioButton.Visible = true;
      overwriteRadioButton.Enabled = true;

      existingCompanyFoundLabel.Visible = true;
      locationQuestionLabel.Visible = false;

      // Below the radios the text box takes the same spot as the list view;
      // UpdateRadioButtonOptions shows only one of the two.
      locationTextBox.Location = new Point(0, 105);
      browseButton.Location = new Point(381, 104);
    }

    private void HideLocationBrowseOptions()
    {
      locationTextBox.Visible = false;
      browseButton.Visible = false;
    }

    private void CompanyLocationPage_WizardBack(object sender, WizardPageEventArgs e)
    {
      _iw.ChangeNextToNext();
    }

    private void CompanyLocationPage_WizardNext(object sender, WizardPageEventArgs e)
    {
      // The overwrite route is taken only when all three conditions hold. Otherwise the typed path
      // is checked, including when duplicates exist but Create new is chosen.
      if (overwriteRadioButton.Visible && _context.DuplicatesFound && overwriteRadioButton.Checked) 
      {
        if (overwritePathsListView.SelectedIndices.Count > 0)
        {
          ICompanyInfo companyInfo = ((ICompanyInfo)overwritePathsListView.SelectedItems[0].Tag);
          string message;
          if (companyInfo.CanPerformRestore(out message))
          {
            // Overwriting reuses the existing company's folder as the destination.
            _context.DestinationPath = companyInfo.CompanyPath;

            if (_context.CurrentImportMode == ImportMode.ImportSae)
            {
              // ImportSae still needs a password, so the restore is left to PasswordPage.
              e.NewPage = "PasswordPage";
              return;
            }

            // Prevents a second restore from starting if Next fires while one is already running.
            if (!_context.CurrentlyRestoring())
            {
              DisableControls();
              _context.RestoreData();
            }

            // Checked again after RestoreData. If the restore is still running, the wizard stays
            // here and SetActive then locks the page; if it has ended, the wizard moves to
            // FinishPage.
            if (!_context.CurrentlyRestoring())
              e.NewPage = "FinishPage";
            else
              e.NewPage = "CompanyLocationPage";
          }
          else
          {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK);
            e.NewPage = "CompanyLocationPage";
          }
        }
        else
        {
          e.NewPage = "CompanyLocationPage";
          MessageBox.Show("Please select a data path from the list.", Application.ProductName, MessageBoxButtons.OK);
        }
      }
      else
      {
        string message = null;

        // The checks run in order: valid characters, valid root, data service running at the
        // destination, then licence room for another company. The first failure keeps the wizard
        // on this page and shows its message.
        if (FileIOHelper.StringContainsOnlyValidPathChars(locationTextBox.Text, false, out message))
        {
          if (_context.IsDestinationRootPathValid(locationTextBox.Text))
          {
            if (_context.IsDataServiceRunningOnDestination(locationTextBox.Text))
            {
              if (_context.CanAddAnotherCompany())
              {
                // Stored before the mode checks. In a mode other than the two below, only this
                // happens and NewPage is left unchanged.
                _context.DestinationPath = locationTextBox.Text;

                if (_context.CurrentImportMode == ImportMode.ImportSae)
                {
                  string dupMessage = string.Empty;
                  // A true result means a company already exists at the path, which blocks the
                  // import.
                  if (!_context.CheckForExistingCompany(false, out dupMessage))
                  {
                    e.NewPage = "PasswordPage";
                  }
                  else
                  {
                    e.NewPage = "CompanyLocationPage";
                    MessageBox.Show(companyAlreadyExistsMessage, Application.ProductName, MessageBoxButtons.OK);
                  }
                }
                else if (_context.CurrentImportMode == ImportMode.Import001)
                {
                  string dupMessage = string.Empty;
                  if (!_context.CheckForExistingCompany(false, out dupMessage))
                  {
                    if (!_context.CurrentlyRestoring())
                    {
                      DisableControls();

                      _context.RestoreData();
                    }

                    if (!_context.CurrentlyRestoring())
                      e.NewPage = "FinishPage";
                    else
                      e.NewPage = "CompanyLocationPage";
                  }
                  else
                  {
                    e.NewPage = "CompanyLocationPage";
                    MessageBox.Show(companyAlreadyExistsMessage, Application.ProductName, MessageBoxButtons.OK);
                  }
                }
              }
              else
              {
                e.NewPage = "CompanyLocationPage";
                MessageBox.Show("Unable to create company.\n\nYou are trying to create more companies than your licence agreement permits.\n\nCall us to update your licence:\n\nTelephone (UK) 0100 000 0000\nTelephone (ROI) 010 000 000", Application.ProductName, MessageBoxButtons.OK);
              }
            }
            else
            {
              e.NewPage = "CompanyLocationPage";
              MessageBox.Show(string.Format("To access {0} data the Sage Data Service must be running on the destination machine.\n\nPlease ensure this service is running before restoring the data.",AccountsVersionHelper.FormatSupportedVersionToIncludeV(_context.CompanyVersion)), Application.ProductName, MessageBoxButtons.OK);
            }
          }
          else
          {
            e.NewPage = "CompanyLocationPage";
            MessageBox.Show("The destination path an invalid drive or path.", Application.ProductName, MessageBoxButtons.OK);
          }
        }
        else
        {
          e.NewPage = "CompanyLocationPage";
          MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK);
          // Focus returns to the text box so the path can be corrected at once.
          locationTextBox.Focus();
        }
      }
    }

    #endregion

    #region Enabling/Disabling Controls

    /// <summary>
    /// Locks every input, plus navigation and Cancel, while RestoreData runs.
    /// </summary>
    private void DisableControls()
    {
      browseButton.Enabled = false;
      overwritePathsListView.Enabled = false;
      locationTextBox.Enabled = false;
      addNewRadioButton.Enabled = false;
      overwriteRadioButton.Enabled = false;
      SetWizardButtons(WizardButtons.None);
      EnableCancelButton(false);
    }
    #endregion

    /// <summary>
    /// Only this radio has a handler. The two radios share a parent, so switching either way
    /// changes this one's Checked state, and the handler runs for both switches.
    /// </summary>
    private void addNewRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      UpdateRadioButtonOptions();
    }

    private void UpdateRadioButtonOptions()
    {
      if (addNewRadioButton.Checked || (!addNewRadioButton.Visible))
      {
        locationTextBox.Visible = true;
        browseButton.Visible = true;

        overwritePathsListView.Visible = false;
      }
      else 
      {
        // If neither radio is checked, nothing changes.
        if (overwriteRadioButton.Checked)
        {
          // In overwrite mode the list takes the place of the text box and browse button.
          HideLocationBrowseOptions();
          overwritePathsListView.Visible = true;
          overwritePathsListView.Enabled = true;

        }
      }
    }

    private void browseButton_Click(object sender, EventArgs e)
    {
      // The text box changes only when the dialog is confirmed with OK.
      if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        locationTextBox.Text = folderBrowserDialog.SelectedPath;
      }
    }

    private void overwritePathsListView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      // A new column starts ascending, and clicking the same column again flips the order. For
      // example, on a first click on column 0, sortColumn is already 0, so the order toggles;
      // since Sorting starts as something other than Ascending, it becomes Ascending.
      if (e.Column != sortColumn)
      {
        // Set the sort column to the new column.
        sortColumn = e.Column;
        overwritePathsListView.Sorting = SortOrder.Ascending;
      }
      else
      {
        // Determine what the last sort order was and change it.
        if (overwritePathsListView.Sorting == SortOrder.Ascending)
          overwritePathsListView.Sorting = SortOrder.Descending;
        else
          overwritePathsListView.Sorting = SortOrder.Ascending;
      }

      // Set the ListViewItemSorter property to a new ListViewItemComparer object.
      this.overwritePathsListView.ListViewItemSorter = new ListViewItemComparer(e.Column,
          overwritePathsListView.Sorting);
      // Call the sort method to manually sort.
      overwritePathsListView.Sort();
    }
  }
}
