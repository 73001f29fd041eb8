/*
 * Runs a company backup restore on a background thread while the progress view shows its status.
 * The constructor only stores the backup file name, company name, version and destination. _view
 * must already be assigned before StartRestore, which reads the view's window handles, links them
 * to the helper and then starts the helper's Restore on a new thread. When the helper raises
 * RestoreComplete, the handler unsubscribes and passes the close delegate to the view's Callback.
 */
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using System;
using System.Threading;

namespace Sage.DALRONO.AccountantsDatasetManager.Controllers
{
    internal sealed partial class RestoreProgressController :IRestoreProgressController, IControllerBase
    {
        private delegate void CloseDelegate();
        private string _fileName;
        private string _companyNameOnBackupHeader;
        private string _destinationPath;
        private SupportedAccountsVersionNumber _versionNoOnBackupFile;

        private CloseDelegate _closeDelegate;
        private IRestoreProgressView _view;
        private BackupHelper _helper = null;

        #region Constructors
        
        public RestoreProgressController(string fileName, string companyNameOnBackupHeader, 
            SupportedAccountsVersionNumber versionNo, string destinationPath)
        {
            _fileName = fileName;
            _companyNameOnBackupHeader = companyNameOnBackupHeader;
            _versionNoOnBackupFile = versionNo;
            _destinationPath = destinationPath;
        }
        #endregion

        public void StartRestore()
        {
            _helper = new BackupHelper(Sage.DALRONO.AccountantsDatasetManager.Model.Helpers.FileIOHelper.GetFilePathOfCompanyBackupsXML(),
                            _fileName, _destinationPath, _companyNameOnBackupHeader, _versionNoOnBackupFile);

            _helper.RestoreComplete += _helper_RestoreComplete;
            _helper.LinkProgressDialog(_view.DialogHandle, _view.FileHandle, _view.SizeHandle, _view.DiskHandle, _view.TotalHandle);

            Thread restoreThread = new Thread(_helper.Restore);
            // A background thread lets the process exit while a restore is still running, instead
            // of waiting for it.
            restoreThread.IsBackground = true;
            restoreThread.Start();
        }

        private void _helper_RestoreComplete(object sender, EventArgs e)
        {
            // Unsubscribing first means any later raise of this helper's event no longer reaches
            // the view.
            _helper.RestoreComplete -= _helper_RestoreComplete;
            _view.Callback(_closeDelegate);
        }

        public void UnHookUI()
        {
        }
    }
}
