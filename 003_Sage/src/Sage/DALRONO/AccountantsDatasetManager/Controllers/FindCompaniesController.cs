/*
 * Scans a folder tree for company datasets on a BackgroundWorker, passes each finding to the
 * attached view, and hands the companies the user picks to the list controller. StartScan checks
 * the path, stores it in _startPath and starts the worker. DoWork passes the worker to the helper
 * so it can send progress, and ProgressChanged turns each report into a view call. HookUI must run
 * before StartScan, because every report, error and finish goes to _findView. Every scan that
 * starts ends with ReportFinished from the completion handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.Controllers
{
    public sealed class FindCompaniesController : IFindCompaniesController

    {
        private string _startPath = string.Empty;
        private IListCompaniesController _controller;
        private IFindCompaniesView _findView;
        private BackgroundWorker _findCoBackground;

        public FindCompaniesController(IListCompaniesController controller)
        {
            _controller = controller;
            InitialiseBackgroundThread();
        }

        #region IFindCompaniesController Members

        public void HookUI(IViewBase viewBase)
        {
            // The view must implement IFindCompaniesView; otherwise the cast gives null and the
            // next call throws.
            _findView = viewBase as IFindCompaniesView;
            _findView.OnControllerInitialised(this);
        }

        public void UnHookUI()
        { }

        public void StartScan(String startPath)
        {
            string errMsg;
            if (FileIOHelper.StringContainsOnlyValidPathChars(startPath, false, out errMsg))
            {
                _startPath = startPath;
                // RunWorkerAsync throws InvalidOperationException if a scan is still running, so a
                // second StartScan must wait for ReportFinished.
                _findCoBackground.RunWorkerAsync();
            }
            else
            {
                // A rejected path skips the worker, so the finish is reported here, before the
                // error, and the view leaves its scanning state.
                _findView.ReportFinished();
                _findView.ReportError(errMsg);
            }
        }

        public void CancelScan()
        {
            // CancelAsync only sets CancellationPending on the worker; the scan stops only where
            // that flag is checked.
            _findCoBackground.CancelAsync();
        }

        public string StartPath()
        {
            // Prefers the newest AccountsV33 data path and falls back to the application-data
            // folder when that is null or empty.
            string path = NewCompanyHelper.GetLatestAccountsDataPath(SupportedAccountsVersionNumber.AccountsV33);
            if (string.IsNullOrEmpty(path))
            {
                path = FileIOHelper.GetFolderPathToApplicationDataSageAccounts();
            }

            return path;
        }

        #endregion

        #region Background worker methods

        private void findCoBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread; progress from the helper comes back through ProgressChanged.
            FileIOHelper.GetSetupDTAFilesUnderPath(_startPath, _findCoBackground);
        }

        private void findCoBackground_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _findView.ReportFinished();
        }

        private void findCoBackground_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is read as a two-item array of tag and value, for example {"Company",
            // path}; a tag not listed below is ignored.
            var userState = e.UserState as string[];
            if(userState[0].Equals("Directory"))
            {
                _findView.ReportDirectory(userState[1]);
            }
            else if (userState[0].Equals("Company"))
            {
                var company = _controller.GetSingleCompanyInfo(userState[1], true);
                // A path that gives no company info is dropped without an error.
                if (company != null)
                {
                    // The second argument tells the view whether this company's path is already in
                    // the full list.
                    _findView.ReportCompany(company, _controller.IsCompanyPathAlreadyInAllCompanies(company));
                }
            }
            else if (userState[0].Equals("Invalid"))
            {
                _findView.ReportError("Invalid Directory: " + userState[1]);
            }
            else if (userState[0].Equals("UNC"))
            {
                _findView.ReportError(userState[1]);
            }
            else if (userState[0].Equals("DataService"))
            {
                _findView.ReportError("Data Service not running for: " + userState[1]);
            }
        }

        #endregion

        private void InitialiseBackgroundThread()
        {
            _findCoBackground = new BackgroundWorker();
            // WorkerReportsProgress must be true, or ReportProgress on this worker throws
            // InvalidOperationException.
            _findCoBackground.WorkerSupportsCancellation = true;
            _findCoBackground.WorkerReportsProgress = true;
            _findCoBackground.ProgressChanged += new ProgressChangedEventHandler(findCoBackground_ProgressChanged);
            _findCoBackground.RunWorkerCompleted += new RunWorkerCompletedEventHandler(findCoBackground_RunWorkerCompleted);
            _findCoBackground.DoWork += new DoWorkEventHandler(findCoBackground_DoWork);
        }


        #region IFindCompaniesController Members

        public bool CanAddCompanies(int numberToAdd)
        {
            return _controller.CountCompanies(numberToAdd);
        }

        public void AddCompanies(IList<ICompanyInfo> companiesToAdd)
        {
            // Companies are added one by one in list order; CanAddCompanies is the separate check
            // on the count.
            foreach (ICompanyInfo c in companiesToAdd)
            {
                _controller.AddSingleCompanyToCompanyFile(c);
            }
        }

        #endregion
    }
}
