/*
 * Builds the completion page shown after a successful install, repair or uninstall.
 * SetControlStates, run by both constructors, wires the default commands: three fixed web links,
 * Back launching the installed application, Next closing, and a click-here link. OnLoad picks the
 * header and message text by the model's mode and replaces Back and Next when a restart is
 * required. It also builds ErrorMessageString from non-zero package results and recorded error
 * events. A single error event can swap the click-here link for an error-specific one. Launch,
 * Restart and Close each end by asking the parent to close the UI and exit.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Windows.Input;
using InstallerUI.Model;
using InstallerUI.Resources;
using Microsoft.Practices.Prism.Commands;
using WixToolset.BootstrapperApplicationApi;

namespace InstallerUI.ViewModels
{
    /// <summary>
    /// One shared instance per MEF container, so values set in OnLoad remain on the object between
    /// loads.
    /// </summary>
    [Export, PartCreationPolicy(CreationPolicy.Shared)]
    public class InstallSucceededViewModel : ViewModelBase
    {
        private string _headerLabel = string.Empty;
        private string _completionText = string.Empty;
        private string _rebootText = string.Empty;
        private bool _isInstallMode = false;
        private string _firstBulletNumber = string.Empty;
        private string _secondBulletNumber = string.Empty;

        private DelegateCommand _snakCommand;
        private DelegateCommand _driveCommand;
        private DelegateCommand _helpCentreCommand;

        private string _errorMessageString;
        /// <summary>
        /// Link opened by ClickHereCommand. It starts as the default failed link, and OnLoad
        /// replaces it only when exactly one error event has a specific link.
        /// </summary>
        private string errorHyperlink;
        private DelegateCommand _clickHereCommand;

        public string HeaderLabel
        {
            get { return _headerLabel; }
            set { SetProperty(ref _headerLabel, value, "HeaderLabel");}
        }

        public string CompletionText
        {
            get { return _completionText; }
            set { SetProperty(ref _completionText, value, "CompletionText"); }
        }

        public string RebootText
        {
            get { return _rebootText; }
            set { SetProperty(ref _rebootText, value, "RebootText"); }
        }

        public bool IsInstallMode
        {
            get { return _isInstallMode; }
            set { SetProperty(ref _isInstallMode, value, "IsInstallMode"); }
        }

        public string FirstBulletNumber
        {
            get { return _firstBulletNumber; }
            set { SetProperty(ref _firstBulletNumber, value, "FirstBulletNumber"); }
        }

        public string SecondBulletNumber
        {
            get { return _secondBulletNumber; }
            set { SetProperty(ref _secondBulletNumber, value, "SecondBulletNumber"); }
        }

        public ICommand SNAKCommand
        {
            get { return _snakCommand; }
            set { SetProperty(ref _snakCommand, (DelegateCommand)value, "SNAKCommand"); }
        }

        public ICommand DriveCommand
        {
            get { return _driveCommand; }
            set { SetProperty(ref _driveCommand, (DelegateCommand)value, "DriveCommand"); }
        }

        public ICommand HelpCentreCommand
        {
            get { return _helpCentreCommand; }
            set { SetProperty(ref _helpCentreCommand, (DelegateCommand)value, "HelpCentreCommand"); }
        }


        public InstallSucceededViewModel(System.ComponentModel.Composition.Hosting.CompositionContainer container) : base(container)
        {
            SetControlStates();
            errorHyperlink = Resources.Resource1.default_failed_link;
        }


        public InstallSucceededViewModel() : base()
        {
            SetControlStates();
            errorHyperlink = Resources.Resource1.default_failed_link;
        }

        private void SetControlStates()
        {
            CopyVisible = false;
            CancelVisible = false;

            // Each of these three commands opens a fixed address through Process.Start.
            _snakCommand = new DelegateCommand(() =>
            {
                Process.Start("http://www.vendor.example/desktop/redirects.aspx?dest=12582");
            });

            _helpCentreCommand = new DelegateCommand(() =>
            {
                Process.Start("http://www.vendor.example/desktop/redirects.aspx?dest=822");
            });

            _driveCommand = new DelegateCommand(() =>
            {
                Process.Start("http://www.vendor.example/desktop/redirects.aspx?dest=12583");
            });

            // By default Back launches the installed application. OnLoad keeps this for a plain
            // install without a restart and replaces it when a restart is required.
            BackText = Resource1.btn_launch;
            _backCommand = new DelegateCommand(() =>
            {
                Launch();
            });

            NextVisible = true;
            NextText = Resource1.btn_close;
            NextCommand = new DelegateCommand(() =>
            {
                Close();
            });

            _clickHereCommand = new DelegateCommand(() =>
            {
                // The lambda reads errorHyperlink at click time, so a link swapped in by OnLoad is
                // the one that opens.
                Process.Start(errorHyperlink);
            });
        }

        public override void OnLoad(Model.Model model)
        {
            base.OnLoad(model);
            // Everything below is skipped when the base class's _model is null, but the package
            // and error loops read the model argument.
            if (_model != null)
            {
                InstallMode mode = _model.Mode;
                // Only a plain install sets IsInstallMode; repair and uninstall leave it false.
                IsInstallMode = mode == InstallMode.INSTALL;
                switch (mode)
                {
                    case InstallMode.UNINSTALL:
                        HeaderLabel = Resource1.succeeded_header_uninstall;
                        CompletionText = Resource1.succeeded_message_uninstall;
                        break;
                    case InstallMode.REPAIR:
                        HeaderLabel = Resource1.succeeded_header_repair;
                        CompletionText = Resource1.succeeded_message_repair;
                        break;
                    default:
                        HeaderLabel = Resource1.succeeded_header_install;
                        // The install message takes the major and minor version numbers as its two
                        // arguments; version 3.4 fills in 3 and 4.
                        CompletionText = String.Format(Resource1.succeeded_message_install, _model.Version.Major, _model.Version.Minor);
                        // The first restart message is formatted with an empty string as its
                        // argument, then followed by a blank line and the second restart message.
                        RebootText = string.Format(Resource1.succeeded_message_restart, "") + "\n\n" + Resource1.succeeded_message_restart2;
                        // When a restart is required, both bullet labels move one position on: two
                        // and three instead of one and two.
                        FirstBulletNumber = (_model.RestartRequired) ? Resource1.number_two_point : Resource1.number_one_point;
                        //if reboot is requested the third option will be the second bullet
                        SecondBulletNumber = (_model.RestartRequired) ? Resource1.number_three_point : Resource1.number_two_point;
                        break;
                }

                // A pending restart overrides the mode-based buttons and shows both. Next becomes
                // "restart later" and only closes; Back becomes "restart now" and calls Restart.
                if (_model.RestartRequired)
                {
                    NextVisible = true;
                    NextText = Resource1.btn_restartlater;
                    NextCommand = new DelegateCommand(() =>
                    { Close(); });
                    BackVisible = true;
                    BackText = Resource1.btn_restartnow;

                    BackCommand = new DelegateCommand(() =>
                    {
                        Restart();
                    });
                }
                else
                {
                    // Without a restart, repair and uninstall get a Close button, and Back stays
                    // visible only for repair, where it still runs Launch. A plain install keeps
                    // the default Close and shows Back as Launch.
                    if (mode != InstallMode.INSTALL)
                    {
                        NextText = Resource1.btn_close;
                        NextCommand = new DelegateCommand(() => { Close(); });
                        BackVisible = mode != InstallMode.UNINSTALL;
                    }
                    else
                    {
                        BackVisible = true;
                    }
                }

                foreach (ExecutePackageCompleteEventArgs packageResult in model.PackageResultCollection)
                {
                    // Uses the same non-zero test and 16-bit cast as the failed page, but appends
                    // only the enum name, giving lines like "Package X returned code 5 (Name)"
                    // plus CRLF.
                    if (packageResult.Status != 0)
                    {
                        var code = (ushort)packageResult.Status;
                        string description = Enum.GetName(typeof(ErrorCodes.MSIExecErrorCodes), code);

                        //if we did not get an MSI return code, the model has lost some fidelity. Display the error number instead of name
                        if (string.IsNullOrEmpty(description))
                        {
                            description = "";
                        }
                        else
                        {
                            description = string.Format(" ({0})", description);
                        }
                        ErrorMessageString += string.Format("Package {0} returned code {1}{2}\r\n", model.GetDisplayNameFromPackageID(packageResult.PackageId), code, description);
                    }
                }
                // Two blank lines always separate the package lines from the error-event lines,
                // even when either part is empty.
                ErrorMessageString += "\r\n\r\n";
                // The error-specific link is considered only when exactly one error event exists.
                // With none or several, the current link is kept.
                bool showErrorLink = model.ErrorCollection.Count == 1;
                foreach (WixToolset.BootstrapperApplicationApi.ErrorEventArgs errorEvent in model.ErrorCollection)
                {
                    if (showErrorLink)  
                    {
                        ResourceManager resourceManager = new ResourceManager(typeof(ErrorHyperlinks));
                        // A missing key returns null, which leaves the current link in place.
                        string errorSpecificHyperlink = resourceManager.GetString("error" + errorEvent.ErrorCode);
                        if (!string.IsNullOrEmpty(errorSpecificHyperlink))
                        {
                            errorHyperlink = errorSpecificHyperlink;
                        }
                    }
                    // Each error event adds "Error code: message" followed by CRLF and an extra
                    // LF.
                    ErrorMessageString += string.Format("Error {0}: {1}\r\n\n", errorEvent.ErrorCode, errorEvent.ErrorMessage);

                }
            }
        }

        /// <summary>
        /// Joins the install folder and the launch_path resource into the executable path and runs
        /// it with the install folder as working directory. Failures are logged by message only.
        /// Close runs in finally, so the UI exits whether or not the start succeeded.
        /// </summary>
        private void Launch()
        {
            try
            {
                _parent.LogEvent("Launching application");
                //work out exe path
                string dir = _model.InstallFolder;
                string exePath = Path.Combine(dir, Resource1.launch_path);

                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = exePath;
                processInfo.WorkingDirectory = dir;
                _parent.LogEvent("Running " + processInfo.FileName);

                Process.Start(processInfo);
            }
            catch (Exception e)
            {
                _parent.LogEvent(e.Message);
            }
            finally
            {
                Close();
            }
        }

        public string ErrorMessageString
        {
            get { return _errorMessageString; }
            set { SetProperty( ref _errorMessageString, value, "ErrorMessageString"); }
        }

        public ICommand ClickHereCommand
        {
            get { return _clickHereCommand; }
            set { SetProperty(ref _clickHereCommand, (DelegateCommand)value, "ClickHereCommand"); }
        }

        /// <summary>
        /// The reboot is requested before Close, because Close asks the parent to shut the UI down
        /// and exit.
        /// </summary>
        private void Restart()
        {
            _parent.LogEvent("Requesting reboot from UI");

            _parent.RequestRestart();

            Close();
        }


        private void Close()
        {
            _parent.CloseUIAndExit();
        }
        
    }
}
