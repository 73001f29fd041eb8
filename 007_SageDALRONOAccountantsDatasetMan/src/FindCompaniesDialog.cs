using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using System.Drawing;

namespace Sage.DALRONO.AccountantsDatasetManager.UI
{
	/////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Function:    ListViewItemComparer
	/// 
	/// Description: A comparer class for quick sorting listview items
	/// </summary>
	///////////////////////////////////////////////////////////////////////////////
	class ListViewItemComparer : IComparer
	{
		private int col;
		private SortOrder order;

		////////////////////////////////////////////////////////////////
		/// <summary>
		/// Default Constructor
		/// </summary>
		////////////////////////////////////////////////////////////////
		public ListViewItemComparer()
		{
			col = 0;
			order = SortOrder.Ascending;
		}

		////////////////////////////////////////////////////////////////
		/// <summary>
		/// Explicit Constructor passing a column index and a sort order
		/// </summary>
		/// <param name="column">The column number to start comparison on</param>
		/// <param name="order">The sort order for the given column - ascending or descending</param>
		////////////////////////////////////////////////////////////////
		public ListViewItemComparer(int column, SortOrder order)
		{
			col = column;
			this.order = order;
		}

		////////////////////////////////////////////////////////////////
		/// <summary>
		/// Compare the text in the two passed ListViewItem instances.
		/// If both instances hold date data then the comparison will be between the dates
		/// </summary>
		/// <param name="x">The left side item in the comparison (they're both converted from object)</param>
		/// <param name="y">The right side item in the comparison</param>
		/// <returns>
		/// -1 if left side 'smaller' than right side, 
		/// 0 if 2 sides equal,
		/// +1 if left side 'larger' than right side
		/// </returns>
		////////////////////////////////////////////////////////////////
		public int Compare(object x, object y)
		{
			int returnVal;

			// col must be a valid subitem index for both items.
			String xStr = ((ListViewItem) x).SubItems[col].Text;
			String yStr = ((ListViewItem) y).SubItems[col].Text;

			DateTime xD, yD;

			// Try the string as a date
			bool isValid = DateTime.TryParse(xStr, out xD);
			// Both texts must parse as dates for a date comparison. Otherwise the texts are
			// compared as strings, so "9/1/2020" and "10/1/2020" sort by date but mixed cells sort
			// by text.
			isValid = DateTime.TryParse(yStr, out yD) && isValid;

			if (isValid)
			{
				returnVal = DateTime.Compare(xD, yD);
			}
			else
			{
				// Compare the item texts
				returnVal = String.Compare(xStr, yStr);
			}

			// If the user sorted into descending...
			if (order == SortOrder.Descending)
			{
				// ...reverse the sort order
				returnVal *= -1;
			}

			return returnVal;
		}
	}

	////////////////////////////////////////////////////////
	/// <summary>
	/// Class defining a FindCompaniesDialog - core of the find company logic
	/// </summary>
	////////////////////////////////////////////////////////
	public partial class FindCompaniesDialog : Form, IFindCompaniesView
	{
		private IFindCompaniesController	_findcontroller = null;
		private string						_pathToSearch;
		private bool						_searchStarted;
		private DateTime					_lastUpdate;
		private const double				TIME_INTERVAL = 500;
		/// <summary>
		/// Stays empty unless an Add passes at least one new company on.
		/// </summary>
		private string						_lastComapnyAdded = string.Empty;

		/// <summary>
		/// -1 means no column has been sorted yet.
		/// </summary>
		int sortColumn = -1;	// Establish placeholders for list view sorting

		/// <summary>
		/// Used both to draw and to identify already managed companies. See listView1_ItemCheck and
		/// addButton_Click.
		/// </summary>
		private Color ON_LIST_COLOR = Color.Gray;
		private int iCompaniesFound;
		private int iCompaniesFoundOnList;

		////////////////////////////////////////////////////////
		/// <summary>
		/// Default (Explicit) Constructor - initialise UI components
		/// </summary>
		////////////////////////////////////////////////////////
		public FindCompaniesDialog()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			_searchStarted = false;
			currentDirLabel.Text = "";
			// Any report after construction passes the first throttle check in ReportDirectory.
			_lastUpdate = DateTime.Now;
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// IFindCompaniesView method - called when controller is fully operational
		/// </summary>
		/// <param name="controller">The FindCompaniesController component initialising the screen</param>
		////////////////////////////////////////////////////////
		public void OnControllerInitialised(IControllerBase controller)
		{
			// Grab the default path to begin looking from
			_findcontroller		= controller as IFindCompaniesController;
			// controller must implement IFindCompaniesController; otherwise _findcontroller is
			// null and this call throws.
			_pathToSearch		= _findcontroller.StartPath();
			locationTextBox.Text = _pathToSearch;
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Subordinate formView method - called when screen is about to launch and form must show itself
		/// This will typically be a simple ShowDialog() call to show dialog.
		/// This method called AFTER form is instantiated and successfully initialises.
		/// </summary>
		/// <returns>true if the dialog was closed with OK; false otherwise.</returns>
		////////////////////////////////////////////////////////
		public bool LaunchDialog()
		{
			// Only OK counts as success; Cancel, the close box or any other result returns false.
			if (ShowDialog() == DialogResult.OK)
			{
				return true;
			}

			return false;
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Notification that the scan has finished - restore start button and hide progress bar
		/// </summary>
		////////////////////////////////////////////////////////
		public void ReportFinished()
		{
			_searchStarted = false;

			startStopButton.Text = "&Start";
			progressBar1.Visible = false;

			currentDirLabel.Text = "Finished. Companies Found: " + iCompaniesFound.ToString();

			// The extra note appears only when some already managed companies were listed.
			if (iCompaniesFoundOnList > 0)
				currentDirLabel.Text += " (" + iCompaniesFoundOnList.ToString() + " already added locally)";

			showAddedCheckBox.Enabled = true;
			selectButton.Visible = true;
			unselectButton.Visible = true;
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Return the last company added to the list
		/// </summary>
		/// <returns>String - the data path of the last company added</returns>
		////////////////////////////////////////////////////////
		public string LastCompanyAdded()
		{
			return _lastComapnyAdded;
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Add a company to the list of companies
		/// </summary>
		/// <param name="currentCo">Info on the company to add</param>
		/// <param name="onList">Flag (true / false) whether the company is already on the list (A/DSM)</param>
		////////////////////////////////////////////////////////
		public void ReportCompany(ICompanyInfo currentCo, bool onList)
		{
			// Every item gets exactly three subitems, matching the three columns, so any column
			// index 0 to 2 is valid for ListViewItemComparer.
			ListViewItem lvi = new System.Windows.Forms.ListViewItem(new string[] { currentCo.CompanyName, currentCo.FullWatermarkedVersion, currentCo.CompanyPath });
			lvi.Tag = currentCo;

			if (onList)
			{
				if (!showAddedCheckBox.Checked)
				{
					// With "Show companies added locally" cleared, such companies are neither
					// listed nor counted. The box is disabled during a scan, so the setting holds
					// for the whole scan.
					return;
				}
				iCompaniesFoundOnList++;
				lvi.ForeColor = ON_LIST_COLOR;
				lvi.Checked = true;
			}

			// This count includes the grey, already managed items that are shown.
			iCompaniesFound++;

			listView1.Items.Add(lvi);
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Report the currently scanned directory path and update the UI accordingly
		/// </summary>
		/// <param name="dirPath">The current scan path to report</param>
		////////////////////////////////////////////////////////
		public void ReportDirectory(string dirPath)
		{
			// Limits label updates to one every TIME_INTERVAL ms. With a report at t=0, the next
			// one shown is the first after t=500; reports in between are dropped. An empty path
			// still restarts the interval.
			if (DateTime.Now > _lastUpdate)
			{
				if (!String.IsNullOrEmpty(dirPath))
				{
					UpdatePathProgress(dirPath);
				}

				_lastUpdate = DateTime.Now.AddMilliseconds(TIME_INTERVAL);
			}
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Report an error to the User
		/// </summary>
		/// <param name="errorString">The error string to report</param>
		////////////////////////////////////////////////////////
		public void ReportError(string errorString)
		{
			MessageBox.Show(errorString, Application.ProductName, MessageBoxButtons.OK);
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Event handler for clicking on the listview header to sort (UI)
		/// </summary>
		/// <param name="sender">The sender of the event (not used)</param>
		/// <param name="e">The event args to use in determining the sort column</param>
		////////////////////////////////////////////////////////
		private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Sorting is blocked while a scan is adding items.
			if (!_searchStarted)
				ListViewSortColumn(e, listView1, ref sortColumn);
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Sorting code for the list view items
		/// </summary>
		/// <param name="e">The event args specifying the column to sort</param>
		/// <param name="listView">The list view affected</param>
		/// <param name="sortColumn">Keep track of sort columns</param>
		////////////////////////////////////////////////////////
		private void ListViewSortColumn(ColumnClickEventArgs e, ListView listView, ref int sortColumn)
		{
			// Clicking a new column sorts ascending; clicking the same column again flips the
			// order. sortColumn starts at -1, so the first click is always ascending.
			if (e.Column != sortColumn)
			{
				// Set the sort object to ascending
				sortColumn = e.Column;
				listView.Sorting = SortOrder.Ascending;
			}
			else
			{
				// Determine what the last sort order was and change it.
				if (listView.Sorting == SortOrder.Ascending)
					listView.Sorting = SortOrder.Descending;
				else
					listView.Sorting = SortOrder.Ascending;
			}

			// Set the comparer for the sort
			listView.ListViewItemSorter = new ListViewItemComparer(e.Column, listView.Sorting);
			// Sort the list
			listView.Sort();
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Event handler for clicking on the browse button - present folder browser dialog and grab selected folder path
		/// </summary>
		/// <param name="sender">The sender of the event (not used)</param>
		/// <param name="e">The args specifying pertinent data for the event (not used)</param>
		////////////////////////////////////////////////////////
		private void browseButton_Click(object sender, EventArgs e)
		{
			// The folder browser opens at whatever path is currently in the box.
			folderBrowserDialog1.SelectedPath = locationTextBox.Text;

			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				locationTextBox.Text = folderBrowserDialog1.SelectedPath;
				_pathToSearch = locationTextBox.Text;
			}
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Event handler for clicking on the start button - start scanning for companies.
		/// Also uses this as a stop button.
		/// </summary>
		/// <param name="sender">The sender of the event (not used)</param>
		/// <param name="e">The args specifying pertinent data for the event (not used)</param>
		////////////////////////////////////////////////////////
		private void startStopButton_Click(object sender, EventArgs e)
		{
			if (!_searchStarted)
			{
				_searchStarted = true;
				listView1.Items.Clear();
				// With Sorting at None, items found by the new scan are added in discovery order
				// instead of being sorted on insert.
				listView1.Sorting = SortOrder.None;

				// Re-read so a path typed into the box is used, not only one picked with Browse.
				_pathToSearch = locationTextBox.Text;

				startStopButton.Text = "&Stop";
				progressBar1.Visible = true;

				_findcontroller.StartScan(_pathToSearch);

				// The select buttons and the show-added option stay unavailable until
				// ReportFinished restores them.
				selectButton.Visible = false;
				unselectButton.Visible = false;

				// Counters are reset for each scan, so the finish message reports only this scan.
				iCompaniesFoundOnList = 0;
				iCompaniesFound = 0;
				showAddedCheckBox.Enabled = false;
			}
			else
			{
				// Cancel the scan
				_findcontroller.CancelScan();
			}
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Update the current directory label as the scan progresses
		/// </summary>
		/// <param name="currentDir">The current directory being scanned</param>
		////////////////////////////////////////////////////////
		private void UpdatePathProgress(string currentDir)
		{
			currentDirLabel.Text = "Searching " + currentDir;
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// OnClick handler for the 'Add' button - grab list view selection and pass to the FindCompaniesController
		/// </summary>
		/// <param name="sender">The sending object of this event (not used)</param>
		/// <param name="e">Event Args for the event (not used)</param>
		////////////////////////////////////////////////////////
		private void addButton_Click(object sender, EventArgs e)
		{
			if (_searchStarted)
			{
				// The scan is stopped before the ticked items are read.
				_findcontroller.CancelScan();
			}

			List<ICompanyInfo> companiesToAdd = new List<ICompanyInfo>(listView1.CheckedItems.Count);

			foreach (ListViewItem lvi in listView1.CheckedItems)
			{
				// Grey items are always ticked but skipped here. Only new companies count towards
				// the licence check and get passed on. The test compares against ON_LIST_COLOR, so
				// items must never get that colour any other way.
				if (lvi.ForeColor != ON_LIST_COLOR)
					companiesToAdd.Add(lvi.Tag as ICompanyInfo);
			}

			// This is also called with a count of zero when only grey or no items are ticked.
			if (! (_findcontroller.CanAddCompanies(companiesToAdd.Count)) )
			{
				MessageBox.Show("Unable to add companies.\n\nYou are trying to add more companies than your licence agreement permits.\n\nCall us to update your licence:\n\nTelephone (UK) 0100 000 0000\nTelephone (ROI) 000 000 000", Application.ProductName, MessageBoxButtons.OK);
				// The Add button carries DialogResult.OK from the designer. Resetting it to None
				// keeps the dialog open so the user can untick some companies and try again.
				DialogResult = DialogResult.None;
			}
			else if (companiesToAdd.Count > 0)
			{
				// The path is recorded before AddCompanies runs. CheckedItems follows list order,
				// so this is the last new company in the list as currently sorted.
				_lastComapnyAdded = companiesToAdd[companiesToAdd.Count - 1].CompanyPath;
				_findcontroller.AddCompanies(companiesToAdd);
			}
			else
			{
				// Nothing new was ticked, so the dialog closes as cancelled and LaunchDialog
				// returns false.
				DialogResult = DialogResult.Cancel;
			}
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Cancel the scanning when the dialogue is cancelled.
		/// </summary>
		/// <param name="sender">The sender of the event (not used)</param>
		/// <param name="e">EventArgs specifying pieces of info for the event (not used)</param>
		////////////////////////////////////////////////////////
		private void cancelButton_Click(object sender, EventArgs e)
		{
			_findcontroller.CancelScan();
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Select all list view items
		/// </summary>
		/// <param name="sender">The sender of the event (not used)</param>
		/// <param name="e">EventArgs specifying pieces of info for the event (not used)</param>
		////////////////////////////////////////////////////////
		private void selectButton_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem lvi in listView1.Items)
			{
				lvi.Checked = true;
			}
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Unselect all list view items
		/// </summary>
		/// <param name="sender">The sender of the event (not used)</param>
		/// <param name="e">EventArgs specifying pieces of info for the event (not used)</param>
		////////////////////////////////////////////////////////
		private void unselectButton_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem lvi in listView1.Items)
			{
				lvi.Checked = false;
			}
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Event handler for changing state of list view check states - keeps companies already added locally checked.
		/// </summary>
		/// <param name="sender">Sender of the event (not used)</param>
		/// <param name="e">The event args specifying pieces of info for the event (index of checked item)</param>
		////////////////////////////////////////////////////////
		private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Grey items are kept ticked, so neither a click nor Un-select All can clear them. The
			// colour is the only marker of an already managed company.
			if (listView1.Items[e.Index].ForeColor == ON_LIST_COLOR)
			{
				e.NewValue = CheckState.Checked;
			}
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Handler for FormClosing - makes sure the scan is canceled to stop thread from updating UI.
		/// </summary>
		/// <param name="sender">The event sender (not used)</param>
		/// <param name="e">FormClosing EventArgs for this event (not used)</param>
		////////////////////////////////////////////////////////
		private void FindCompaniesDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a running scan is cancelled. Closing by any route, not just Cancel, ends it.
			if (_searchStarted)
			{
				_findcontroller.CancelScan();
			}
		}
	}
}
