using System;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IRestoreProgressView : IViewBase
    {
        /// <summary>
        /// Runs the delegate on the view's UI thread.
        /// </summary>
        void Callback(Delegate method, params object[] args);

        /// <summary>
        /// Close any restore progress view
        /// </summary>
        void CloseView();

        /// <summary>
        /// Returns a handle to the disk name control
        /// </summary>
        IntPtr DiskHandle { get; }

        /// <summary>
        /// Returns a handle to the file name control
        /// </summary>
        IntPtr FileHandle { get; }

        /// <summary>
        /// Returns a handle to the file size control
        /// </summary>
        IntPtr SizeHandle { get; }

        /// <summary>
        /// Returns a handle to the total size control
        /// </summary>
        IntPtr TotalHandle { get; }

        /// <summary>
        /// Returns a handle to the dialog
        /// </summary>
        IntPtr DialogHandle { get; }
    }
}
