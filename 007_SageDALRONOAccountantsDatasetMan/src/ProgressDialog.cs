using System;
using System.Windows.Forms;

namespace Sage.DALRONO.AccountantsDatasetManager.UI.Progress
{
    /// <summary>
    /// A small window reporting the progress of work done elsewhere: a caption, a message, a bar
    /// and the time remaining. ShowDialog returns at once, so the caller can start the work, and
    /// Value and Message may be set from the worker's thread. CloseDialog ends it.
    /// </summary>
    public partial class ProgressDialog : Form
    {
        private DateTime _started;
        private Control _disabledOwner;
        private ulong _value;

        public ProgressDialog()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Caption
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; }
        }

        public string Message
        {
            get { return messageLabel.Text; }
            set { OnUIThread(delegate { messageLabel.Text = value; }); }
        }

        public string TimeRemaining
        {
            get { return timeRemainingLabel.Text; }
            set { timeRemainingLabel.Text = value; }
        }

        /// <summary>
        /// The callers have no way to stop the work shown, so the dialog offers no Cancel button:
        /// CancelMessage and HasCancelButton are kept as given.
        /// </summary>
        public string CancelMessage { get; set; }

        public bool HasCancelButton { get; set; }

        /// <summary>
        /// With this set, each new Value replaces TimeRemaining with an estimate from the rate so far.
        /// </summary>
        public bool EstimatesTimeRemaining { get; set; }

        /// <summary>
        /// The minimize box comes with the window's control box, which also holds its close box.
        /// </summary>
        public bool HasMinimizeButton
        {
            get { return MinimizeBox; }
            set { ControlBox = MinimizeBox = value; }
        }

        /// <summary>
        /// With this set, the owner given to ShowDialog is disabled until CloseDialog.
        /// </summary>
        public bool IsModal { get; set; }

        public ulong TotalValue { get; set; }

        public ulong Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnUIThread(UpdateProgress);
            }
        }

        public new void ShowDialog(IWin32Window owner)
        {
            _started = DateTime.Now;

            if (IsModal && owner is Control)
            {
                _disabledOwner = (Control)owner;
                _disabledOwner.Enabled = false;
            }

            Show(owner);
        }

        public void CloseDialog()
        {
            if (_disabledOwner != null)
            {
                _disabledOwner.Enabled = true;
            }

            // Mono ignores a close request while another modal form (the wizard) is the active
            // one; disposing the window ends it there too.
            Close();
            Dispose();
        }

        private void UpdateProgress()
        {
            if (TotalValue == 0)
            {
                return;
            }

            progressBar.Value = (int)(Math.Min(_value, TotalValue) * 100 / TotalValue);

            if (EstimatesTimeRemaining && _value > 0)
            {
                double secondsLeft = (DateTime.Now - _started).TotalSeconds * (TotalValue - Math.Min(_value, TotalValue)) / _value;
                timeRemainingLabel.Text = secondsLeft < 60
                    ? string.Format("About {0} seconds remaining", Math.Ceiling(secondsLeft))
                    : string.Format("About {0} minutes remaining", Math.Ceiling(secondsLeft / 60));
            }
        }

        private void OnUIThread(MethodInvoker update)
        {
            if (InvokeRequired)
            {
                Invoke(update);
            }
            else
            {
                update();
            }
        }
    }
}
