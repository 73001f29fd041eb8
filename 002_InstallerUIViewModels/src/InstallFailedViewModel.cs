/*
 * Builds the error page shown after a failed install. On each load it turns the model's non-zero
 * package results and its recorded error events into a list of ErrorDetails. It also exposes
 * commands to copy that list to the clipboard, open a guide link, request a reboot or close. Both
 * constructors call SetControlStates once to wire the buttons, while OnLoad refills the list every
 * time the page is shown. Restart and Close both end by asking the parent to close the UI and
 * exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Input;
using InstallerUI.Model;
using InstallerUI.Resources;
using Microsoft.Practices.Prism.Commands;

namespace InstallerUI.ViewModels
{
    /// <summary>
    /// Shared creation policy gives one instance per MEF container, so the same object and its list
    /// are reused each time this page is exported.
    /// </summary>
    [Export, PartCreationPolicy(CreationPolicy.Shared)]
    public class InstallFailedViewModel : ViewModelBase
    {
        /// <summary>
        /// Link opened by ClickHereCommand; it is set only in the constructors.
        /// </summary>
        private readonly string _genericInstallGuideLink;

        private List<ErrorDetails> _errorCollection = new List<ErrorDetails>();
        private DelegateCommand _clickHereCommand;
        private DelegateCommand _restartCommand;



        public InstallFailedViewModel(System.ComponentModel.Composition.Hosting.CompositionContainer container) : base(container)
        {
            SetControlStates();
            _genericInstallGuideLink = Resources.Resource1.default_failed_link;
        }

        public InstallFailedViewModel() : base()
        {
            SetControlStates();
            _genericInstallGuideLink = Resources.Resource1.default_failed_link;

        }

        private void SetControlStates()
        {

            CopyVisible = true;
            CancelVisible = false;
            BackVisible = false;

            NextText = Resource1.btn_close;
            _nextCommand = new DelegateCommand(() =>
            {
                Close();
            }, () => true);

            _clickHereCommand = new DelegateCommand(() =>
            {
                // Hands the link to Process.Start, which opens it with whatever the system
                // associates with it.
                Process.Start(_genericInstallGuideLink);
            });

            _restartCommand = new DelegateCommand(() =>
            {
                Restart();
            });

            _copyCommand = new DelegateCommand(() =>
            {
                CopyDetails();
            });
        }

        /// <summary>
        /// The reboot is requested before Close, because Close asks the parent to shut the UI down
        /// and exit.
        /// </summary>
        private void Restart()
        {
            _parent.LogEvent("Requesting reboot from UI for diagnosing failed installs");
            _parent.RequestRestart();

            Close();
        }

        private void Close()
        {
            _parent.CloseUIAndExit();
        }

        /// <summary>
        /// Writes one line per error, such as "Error 5: text" plus a newline, so two entries give
        /// two lines. OnLoad hides the Copy button when the list is empty.
        /// </summary>
        private void CopyDetails()
        {
            //build clipboard data
            string details = string.Empty;
            foreach (var error in ErrorCollection)
            {
                details += string.Format("Error {0}: {1}", error.ErrorCode, error.ErrorMessage);
                details += Environment.NewLine;
            }
            Clipboard.SetText(details);
        }

        public override void OnLoad(Model.Model model)
        {
            base.OnLoad(model);
            if (model != null)
            {
                // Cleared first because the shared instance may be loaded more than once; without
                // this, errors from an earlier load would be repeated.
                _errorCollection.Clear();
                foreach (WixToolset.BootstrapperApplicationApi.ExecutePackageCompleteEventArgs packageResult in model.PackageResultCollection)
                {
                    if (packageResult.Status != 0)
                    {
                        // The cast keeps only the low 16 bits, so 65537 becomes 1 and a negative
                        // status wraps. If overflow checking is enabled, such values throw
                        // instead.
                        var code = (ushort)packageResult.Status;
                        // Enum.GetName returns null when no MSIExecErrorCodes member has this
                        // value, which selects the empty-description branch.
                        string description = Enum.GetName(typeof(ErrorCodes.MSIExecErrorCodes), code);

                        //if we did not get an MSI return code, the model has lost some fidelity. Display the error number instead of name
                        if (string.IsNullOrEmpty(description))
                        {
                            description = "";
                        }
                        else
                        {
                            // When a member exists, its name in brackets and its GetDescription
                            // text are appended after the number in the message.
                            description = string.Format(" ({0}) {1}", description,
                                ((ErrorCodes.MSIExecErrorCodes) code).GetDescription());
                        }

                        string message = string.Format("Package {0} returned code {1}{2}",
                            model.GetDisplayNameFromPackageID(packageResult.PackageId), code, description);
                        _errorCollection.Add(new ErrorDetails {ErrorCode = (ushort) packageResult.Status, ErrorMessage = message});
                    }
                }
                // Per-error links are looked up under the key "error" plus the code. GetString
                // returns null for a missing key, so ErrorHyperlink may be null.
                ResourceManager errorLinks = new ResourceManager(typeof(ErrorHyperlinks));

                foreach (WixToolset.BootstrapperApplicationApi.ErrorEventArgs errorEvent in model.ErrorCollection)
                {
                    _errorCollection.Add(new ErrorDetails { ErrorCode = errorEvent.ErrorCode, ErrorMessage = errorEvent.ErrorMessage, ErrorHyperlink = errorLinks.GetString("error" + errorEvent.ErrorCode) });
                }

                // With nothing to copy, the Copy button is hidden.
                if (!HasErrorDetails)
                {
                    CopyVisible = false;
                }
            }
        }

        public bool HasErrorDetails
        {
            get
            {
                return ErrorCollection == null ? false : ErrorCollection.Count > 0;
            }
        }

        public List<ErrorDetails> ErrorCollection
        {
            get { return _errorCollection; }
            set { SetProperty(ref _errorCollection, value, "ErrorCollection"); }
        }

        public ICommand ClickHereCommand
        {
            get { return _clickHereCommand; }
            set { SetProperty(ref _clickHereCommand, (DelegateCommand)value, "ClickHereCommand"); }
        }

        public ICommand RestartCommand
        {
            get { return _restartCommand; }
            set { SetProperty(ref _restartCommand, (DelegateCommand)value, "RestartCommand"); }
        }
    }
}
