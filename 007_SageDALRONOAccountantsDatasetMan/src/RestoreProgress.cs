using System;
using System.Windows.Forms;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.UI.Views
{
    /// <summary>
    /// Shows the file, size, disk and total of a backup being restored. The restore writes into
    /// these labels through their handles, so it is started only once the window is shown; the
    /// controller closes the window when the restore is complete.
    /// </summary>
    public partial class RestoreProgress : Form, IRestoreProgressView
    {
        private IRestoreProgressController _controller;

        public RestoreProgress()
        {
            InitializeComponent();
        }

        public void OnControllerInitialised(IControllerBase controller)
        {
            _controller = controller as IRestoreProgressController;
        }

        public void Callback(Delegate method, params object[] args)
        {
            Invoke(method, args);
        }

        public void CloseView()
        {
            Close();
        }

        public IntPtr DialogHandle
        {
            get { return Handle; }
        }

        public IntPtr FileHandle
        {
            get { return fileLabel.Handle; }
        }

        public IntPtr SizeHandle
        {
            get { return sizeLabel.Handle; }
        }

        public IntPtr DiskHandle
        {
            get { return diskLabel.Handle; }
        }

        public IntPtr TotalHandle
        {
            get { return totalLabel.Handle; }
        }

        private void RestoreProgress_Shown(object sender, EventArgs e)
        {
            _controller.StartRestore();
        }
    }
}
