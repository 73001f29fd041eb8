/*
 * Views for the controller tests, which turn every call a controller makes into one text line kept
 * under a lock. Controller threads can record while the test reads copies of the lines. WaitFor
 * and Until poll those lines, or any condition, for up to ten seconds, which is how tests wait for
 * work done off their thread. The list and find views only record their interface calls; the find
 * view gives fixed answers to its two questions. The restore view also owns a hidden form with
 * four named labels, whose window handles it hands out so that text written to those windows can
 * be read back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Xunit;

namespace ADM.Tests.Controllers
{
    /// <summary>
    /// Views that write down what their controller tells them, one "Name: argument, …" line a call,
    /// until the real forms take their place.
    /// </summary>
    public abstract class RecordingView : IViewBase
    {
        /// <summary>
        /// Guarded by its own lock, because controller threads call Record while the test thread
        /// reads Calls.
        /// </summary>
        private readonly List<string> _calls = new List<string>();

        public IList<string> Calls
        {
            // Returns a copy, so a test can search it while more calls are being recorded.
            get { lock (_calls) { return _calls.ToList(); } }
        }

        public void OnControllerInitialised(IControllerBase controller)
        {
            Record("OnControllerInitialised");
        }

        /// <summary>
        /// Waits up to ten seconds for a call whose line starts so, and gives the line.
        /// </summary>
        public string WaitFor(string start)
        {
            string call = null;
            // The lambda stores the line it finds in call, so the line that ends the wait is the
            // one returned.
            Until(() => (call = Calls.FirstOrDefault(c => c.StartsWith(start))) != null);
            return call;
        }

        public static void Until(Func<bool> condition)
        {
            var waited = Stopwatch.StartNew();
            // The condition is tried every 50 ms until it holds or ten seconds have passed.
            while (!condition() && waited.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(50);
            }
            // The condition is checked once more after the loop, so it also passes if it became
            // true during the last sleep; otherwise the test fails with this message.
            Assert.True(condition(), "waited ten seconds");
        }

        protected void Record(string name, params object[] arguments)
        {
            lock (_calls)
            {
                // string.Join formats each argument with ToString and turns a null one into an
                // empty string; for example Record("CreateCompanyOnThread", path, AccountsV29)
                // gives "CreateCompanyOnThread: <path>, AccountsV29".
                _calls.Add(name + ": " + string.Join(", ", arguments));
            }
        }

        public void Callback(Delegate method, params object[] args)
        {
            Record("Callback");
            // The delegate runs at once on the calling thread, after the call is recorded.
            method.DynamicInvoke(args);
        }
    }

    public class RecordingListView : RecordingView, IListCompaniesView
    {
        /// <summary>
        /// Keeps the last completed restore's context for tests that need more than the recorded
        /// company path.
        /// </summary>
        public IRestoreSAEContext RestoredContext { get; private set; }

        public void CreateCompanyOnThread(string path, SupportedAccountsVersionNumber version) => Record("CreateCompanyOnThread", path, version);

        public void FillCallback(Delegate method, params object[] args) => Callback(method, args);

        public void ReportBackupFileError(string filename, string errorReason) => Record("ReportBackupFileError", filename, errorReason);

        public void ReportDeleteCompanyError(string filename, string errorReason) => Record("ReportDeleteCompanyError", filename, errorReason);

        public void LaunchRestore(string fileName, string companyName, SupportedAccountsVersionNumber version, string destinationPath) => Record("LaunchRestore", fileName, companyName, version, destinationPath);

        /// <summary>
        /// Records the export's path, the target version and the destination, in the order the
        /// restore theory expects.
        /// </summary>
        public void RestoreSAEFile(IAccountantLinkExportFileHelper helper, ICompanyInfo companyInfoToRestore) => Record("RestoreSAEFile", helper.SAEFilePath, companyInfoToRestore.VersionNo, companyInfoToRestore.CompanyPath);

        public void RestoreSAE_ProgressChanged(ulong newValue) => Record("RestoreSAE_ProgressChanged", newValue);

        public void RestoreSAE_ProgressTextChanged(string newStatusText) => Record("RestoreSAE_ProgressTextChanged", newStatusText);

        public void RestoreSAE_Completed(IRestoreSAEContext context)
        {
            RestoredContext = context;
            Record("RestoreSAE_Completed", context.CompanyInfo.CompanyPath);
        }

        /// <summary>
        /// The file names are joined with "|" so the whole list fits one recorded argument.
        /// </summary>
        public void PopulateBackupFilesFromIni(IList<string> FilesFromBackupIni) => Record("PopulateBackupFilesFromIni", string.Join("|", FilesFromBackupIni));
    }

    public class RecordingFindView : RecordingView, IFindCompaniesView
    {
        public void ReportCompany(ICompanyInfo currentCo, bool onList) => Record("ReportCompany", currentCo.CompanyName, onList);

        public void ReportError(string errorString) => Record("ReportError", errorString);

        public void ReportDirectory(string dirPath) => Record("ReportDirectory", dirPath);

        public void ReportFinished() => Record("ReportFinished");

        /// <summary>
        /// The find dialog is always reported as accepted.
        /// </summary>
        public bool LaunchDialog() => true;

        public string LastCompanyAdded() => string.Empty;
    }

    /// <summary>
    /// The restore progress form's labels, made on the test's thread; Pump runs what the restore
    /// thread handed to them.
    /// </summary>
    public sealed class RecordingRestoreView : RecordingView, IRestoreProgressView, IDisposable
    {
        /// <summary>
        /// The form is created on the thread that builds the view, so its windows belong to that
        /// thread's message queue.
        /// </summary>
        private readonly Form _dialog = new Form();

        public RecordingRestoreView()
        {
            foreach (string name in new[] { "File", "Size", "Disk", "Total" })
            {
                // Each label's name lets Controls[name] find it below.
                _dialog.Controls.Add(new Label { Name = name });
            }
        }

        public void CloseView() => Record("CloseView");

        public string LabelText(string name)
        {
            // DoEvents handles the messages waiting on this thread's queue first, so text sent to
            // a label's window has arrived before it is read.
            Application.DoEvents();
            return _dialog.Controls[name].Text;
        }

        /// <summary>
        /// Reading Handle makes a control create its window if it has none yet, so these properties
        /// give real windows the restore code can write to.
        /// </summary>
        public IntPtr DialogHandle => _dialog.Handle;

        public IntPtr FileHandle => _dialog.Controls["File"].Handle;

        public IntPtr SizeHandle => _dialog.Controls["Size"].Handle;

        public IntPtr DiskHandle => _dialog.Controls["Disk"].Handle;

        public IntPtr TotalHandle => _dialog.Controls["Total"].Handle;

        /// <summary>
        /// Disposing the form also disposes its labels and destroys their windows.
        /// </summary>
        public void Dispose() => _dialog.Dispose();
    }
}
