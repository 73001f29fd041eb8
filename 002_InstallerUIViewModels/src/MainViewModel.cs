/*
 * Drives the bundle installer's UI by reacting to the WiX bootstrapper engine's events and
 * choosing which page view model is shown. The constructor reads bundle variables into one shared
 * Model, creates the dialog commands and subscribes handlers; many only log, while others record
 * errors, package results and progress. When detection finishes, DetectComplete picks the
 * uninstall, system-check or failure page, or plans automatically when there is no full UI.
 * Install, Uninstall and Repair request a plan only once detection has run, and PlanComplete then
 * starts Apply. ApplyComplete sets the exit code and either exits or shows the success or failure
 * page; every page gets the shared Model through the ViewModel setter's OnLoad call.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using SystemCheckerHarness;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Input;
using System.Xml;
using System.Xml.XPath;
using WixToolset.BootstrapperApplicationApi;
using InstallerUI.Model;
using InstallerUI.Resources;
using Newtonsoft.Json;
using ErrorEventArgs = WixToolset.BootstrapperApplicationApi.ErrorEventArgs;

namespace InstallerUI.ViewModels
{
    /// <summary>
    /// Shared creation policy makes the container hand out one instance, so every importer sees the
    /// same page state and the same Model.
    /// </summary>
    [Export()]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class MainViewModel : BindableBase
    {
        #region Private Members

        /// <summary>
        /// Raises the engine events handled in the constructor and supplies Command, ExitCode,
        /// RestartRequestedByUser and CloseUIAndExit.
        /// </summary>
        private InstallerUIBootstrapper bootstrapper;
        /// <summary>
        /// Used to read and write bundle variables, write log lines, and start Plan and Apply.
        /// </summary>
        private IEngine engine;

        /// <summary>
        /// Answer the cancel confirmation dialog that CancelVisible shows.
        /// </summary>
        private DelegateCommand _dialogYesCommand;
        private DelegateCommand _dialogNoCommand;

        /// <summary>
        /// Answer the files-in-use dialog; each stores a Result in the model and hides the dialog,
        /// which ends the wait in the ExecuteFilesInUse handler.
        /// </summary>
        private DelegateCommand _dialogRetryCommand;
        private DelegateCommand _dialogIgnoreCommand;
        private DelegateCommand _dialogFIUCloseAppsCommand;
        /// <summary>
        /// Set at the start of DetectComplete; until then Install, Uninstall and Repair do nothing,
        /// so no plan is requested before detection has finished.
        /// </summary>
        private bool _hasDetectRun;

        private bool _cancelVisible;
        private bool _filesInUseVisible;

        /// <summary>
        /// Resolves page view models and the progress view model by type whenever a handler needs
        /// one.
        /// </summary>
        CompositionContainer _container;
        /// <summary>
        /// The one model shared with every page: OnLoad receives it on each page change, and the
        /// handlers add errors and package results to it.
        /// </summary>
        private InstallerUI.Model.Model _model;

        /// <summary>
        /// Used to run code on the UI thread and to get the main window handle for Apply; the
        /// constructor also assigns the bootstrapper to it.
        /// </summary>
        [Import()]
        private IUIInteractionService interactionService;

        /// <summary>
        /// Bound to the "wix" prefix so the XPath query in BuildPackageIDToDisplayNameMap matches
        /// elements in this namespace.
        /// </summary>
        const string BootstrapperXMLNamespace = "http://wixtoolset.org/schemas/v4/BootstrapperApplicationData";

        /// <summary>
        /// Given to the system-check page as its help link when the checker asks to show the 32-bit
        /// download.
        /// </summary>
        const string Download32bitVersionLink = "http://www.vendor.example/desktop/redirects.aspx?dest=15813";

        #endregion

        #region Public Commands

        /// <summary>
        /// Command properties expose the fields built in the constructor so the dialogs can bind to
        /// them.
        /// </summary>
        public ICommand DialogYesCommand
        {
            get { return _dialogYesCommand; }
        }

        public ICommand DialogNoCommand
        {
            get { return _dialogNoCommand; }
        }

        public ICommand DialogRetryCommand
        {
            get { return _dialogRetryCommand; }
        }

        public ICommand DialogIgnoreCommand
        {
            get { return _dialogIgnoreCommand; }
        }

        public ICommand DialogFIUCloseAppsCommand
        {
            get { return _dialogFIUCloseAppsCommand; }
        }

        /// <summary>
        /// Showing the cancel dialog is ignored while any dialog is already visible, so dialogs
        /// never stack; hiding it always applies. Either way DialogVisible is re-raised, because it
        /// is computed from this field.
        /// </summary>
        public bool CancelVisible
        {
            get { return _cancelVisible; }
            set
            {
                if (value && DialogVisible)
                {
                    return;
                }

                SetProperty(ref _cancelVisible, value);
                RaiseDialogVisible();
            }
        }

        /// <summary>
        /// DialogVisible has no backing field, so each setter that feeds it must call this for
        /// bindings to refresh.
        /// </summary>
        public void RaiseDialogVisible()
        {
            this.OnPropertyChanged("DialogVisible");
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the null check guards only the current page's
        /// CustomDialogVisible term; either of the first two flags alone makes this true.
        /// </summary>
        public bool DialogVisible
        {
            get { return _cancelVisible || _filesInUseVisible || ViewModel != null && ViewModel.CustomDialogVisible; }
        }

        /// <summary>
        /// The ExecuteFilesInUse handler sets this true and then polls it; the three files-in-use
        /// commands set it false to release that handler.
        /// </summary>
        public bool FilesInUseVisible
        {
            get { return _filesInUseVisible; }
            set
            {
                SetProperty(ref _filesInUseVisible, value);
                RaiseDialogVisible();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the bootstrapper application data file and maps each package id to its display
        /// name. Duplicate ids keep the last display name read. Any exception from opening or
        /// parsing the file is caught, so the map may be partly filled or empty. It is still stored
        /// in the model, so later lookups always find a dictionary.
        /// </summary>
        void BuildPackageIDToDisplayNameMap()
        {
            Dictionary<string, string> packageIDToDisplayNameMap = new Dictionary<string, string>();

            try
            {
                string currentFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                XPathDocument doc = new XPathDocument(new StreamReader(BootstrapperApplicationData.DefaultFile.FullName));
                XPathNavigator nav = doc.CreateNavigator();

                // Create a namespace context for the prefixes used in the XPath expression
                XmlNamespaceManager nsManager = new XmlNamespaceManager(nav.NameTable);
                nsManager.AddNamespace("wix", BootstrapperXMLNamespace);

                // The [@DisplayName and @Package] predicate selects only elements that have both
                // attributes, so neither SelectSingleNode call below can come back null for a
                // matched node.
                string xpath = "//wix:BootstrapperApplicationData/wix:WixPackageProperties[@DisplayName and @Package]";

                foreach (XPathNavigator node in nav.Select(xpath, nsManager))
                {
                    packageIDToDisplayNameMap[node.SelectSingleNode("@Package", nsManager).Value] =
                        node.SelectSingleNode("@DisplayName", nsManager).Value;
                }
            }
            catch (Exception)
            {
            }

            this._model.IDToDisplayNameMap = packageIDToDisplayNameMap;
        }

        /// <summary>
        /// Derives the two account install directories from INSTALLDIR. On a 64-bit OS, an
        /// INSTALLDIR under the 32-bit Program Files folder is moved onto ProgramFiles64Folder. For
        /// example, with an x86 folder of C:\Program Files (x86) and pf64 of C:\Program Files,
        /// C:\Program Files (x86)\App becomes C:\Program Files\App, and then each resource subpath
        /// is combined onto it.
        /// </summary>
        private void SetPathsForAccounts()
        {
            var admDir64 = engine.FormatString("[INSTALLDIR]");
            LogEvent("admDir64 = " + admDir64);
            LogEvent($"Is64BitOperatingSystem = {Environment.Is64BitOperatingSystem}");
            LogEvent("ProgramFilesX86 = " + Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));
            // The prefix test ignores case, while Replace swaps every case-sensitive occurrence of
            // the x86 folder text for pf64.
            if (Environment.Is64BitOperatingSystem &&
                admDir64.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86),
                    StringComparison.InvariantCultureIgnoreCase))
            {
                var pf64 = engine.FormatString("[ProgramFiles64Folder]");
                LogEvent("pf64 = " + pf64);
                admDir64 = admDir64.Replace(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), pf64);
            }

            // Both values are stored with formatted set to false, so the engine keeps them as
            // plain strings.
            engine.SetVariableString("ACCPREVIOUSVERSIONINSTALLDIR",
                                     Path.Combine(admDir64, Resource1.InstallPathPreviousVersion), false);
            engine.SetVariableString("ACCCURRENTVERSIONINSTALLDIR",
            Path.Combine(admDir64, Resource1.InstallPathCurrentVersion), false);
        }

        /// <summary>
        /// Stores the model's choice as "1" or "0"; SetModelInstalledStates reads the same variable
        /// back and treats only "1" as true.
        /// </summary>
        private void SetAccountsVersionsToInstall()
        {
            engine.SetVariableString("INSTALLACCOUNTSPREVIOUSVERSION", _model.InstallAccountsPreviousVersion ? "1" : "0",
                                     false);
        }

        #endregion

        /// <summary>
        /// The model must exist before GetDefaultFolders and the handlers use it. The logging
        /// handlers are attached before the working ones, and the package name map is built last,
        /// after every handler is in place.
        /// </summary>
        [ImportingConstructor]
        public MainViewModel(InstallerUIBootstrapper bootstrapper, IEngine engine, CompositionContainer container)
        {
            this.bootstrapper = bootstrapper;
            this.interactionService = bootstrapper;
            this.engine = engine;
            this._container = container;

            // new Version throws if WixBundleVersion is not a parseable version string; ADMOnly is
            // true for any nonzero value.
            _model = new Model.Model()
            {
                Mode = InstallMode.INSTALL,
                Version = new Version(this.engine.GetVariableString("WixBundleVersion")),
                ADMOnly = this.engine.GetVariableNumeric("ADMOnly") != 0,
                ErrorCollection = new List<ErrorEventArgs>(),
                PackageResultCollection = new List<ExecutePackageCompleteEventArgs>()
            };

            // Sets the default install folder, which SetModelInstalledStates later replaces when
            // an existing install location is detected.
            GetDefaultFolders(ref _model);

            // Confirming cancel marks the model cancelled and switches to the failure page before
            // the dialog is hidden.
            _dialogYesCommand = new DelegateCommand(() =>
            {
                this._model.Cancelled = true;
                this.ViewModel = _container.GetExport<InstallFailedViewModel>().Value;
                CancelVisible = false;
            });

            // Declining only hides the dialog and leaves the current page as it was.
            _dialogNoCommand = new DelegateCommand(() =>
            {
                CancelVisible = false;
            });

            // Retry, Ignore and close-apps map to Result.Retry, Result.Ignore and Result.Yes,
            // which ExecuteFilesInUse returns to the engine.
            _dialogRetryCommand = new DelegateCommand(() =>
            {
                this._model.FilesInUseResult = Result.Retry;
                FilesInUseVisible = false;
            });

            _dialogIgnoreCommand = new DelegateCommand(() =>
            {
                this._model.FilesInUseResult = Result.Ignore;
                FilesInUseVisible = false;
            });

            _dialogFIUCloseAppsCommand = new DelegateCommand(() =>
            {
                this._model.FilesInUseResult = Result.Yes;
                FilesInUseVisible = false;
            });

            // Attaches the handlers that only write a log line.
            SetupEventHandlersForLogging();

            // Runs during detection, before DetectComplete reads Downgrade. For example, this
            // bundle at 2.0 with an installed related upgrade bundle at 2.1 sets Downgrade, while
            // 1.9 or an equal version does not.
            bootstrapper.DetectRelatedBundle += (object _, DetectRelatedBundleEventArgs ea) =>
            {
                LogEvent("DetectRelatedBundle", ea);
                // An installed newer bundle of this family makes this install a downgrade.
                if (ea.RelationType == RelationType.Upgrade && new Version(ea.Version) > _model.Version)
                {
                    Downgrade = true;
                }
            };

            bootstrapper.PlanRelatedBundle +=
                (object _, PlanRelatedBundleEventArgs ea) => { LogEvent("PlanRelatedBundle", ea); };

            bootstrapper.DetectPackageComplete += (object s, DetectPackageCompleteEventArgs ea) =>
            {
                LogEvent("DetectPackageComplete", ea);
            };

            // Forwards to DetectComplete, which chooses the first page or plans automatically.
            bootstrapper.DetectComplete += (object s, DetectCompleteEventArgs ea) =>
            {
                LogEvent("DetectComplete", ea);
                DetectComplete(s, ea);
            };

            // A non-negative status means the plan succeeded, so Apply starts at once using the
            // main window handle; a failed plan leads to no further step here.
            bootstrapper.PlanComplete += (object _, PlanCompleteEventArgs ea) =>
                {
                    LogEvent("PlanComplete", ea);

                    if (ea.Status >= 0)
                    {
                        this.engine.Apply(interactionService.GetMainWindowHandle());
                    }
                };

            // Engine events arrive off the UI thread, so bound properties are changed through
            // RunOnUIThread.
            bootstrapper.ApplyBegin += (object _, ApplyBeginEventArgs ea) =>
                {
                    LogEvent("ApplyBegin");

                    // Switch to the progress page.
                    interactionService.RunOnUIThread(() => { Installing = true; });
                };

            // Looks up the display name for the running package; the progress view model is
            // fetched from the container on every event.
            bootstrapper.ExecutePackageBegin += (object _, ExecutePackageBeginEventArgs ea) =>
                {
                    LogEvent("ExecutePackageBegin", ea);
                    var installProgressViewModel = this._container.GetExport<InstallProgressViewModel>().Value;
                    interactionService.RunOnUIThread(() =>
                    {
                        installProgressViewModel.CurrentPackage = this._model.GetDisplayNameFromPackageID(ea.PackageId);
                    });
                };

            // Each package result is kept in the model for later pages, and the current-package
            // text is cleared.
            bootstrapper.ExecutePackageComplete += (object _, ExecutePackageCompleteEventArgs ea) =>
                {
                    LogEvent("ExecutePackageComplete", ea);
                    var installProgressViewModel = this._container.GetExport<InstallProgressViewModel>().Value;
                    this._model.PackageResultCollection.Add(ea);
                    interactionService.RunOnUIThread(() =>
                    {
                        installProgressViewModel.CurrentPackage = string.Empty;
                    });
                };

            // ProgressPercentage is the current package's progress and OverallPercentage is the
            // progress of the whole apply.
            bootstrapper.ExecuteProgress += (object _, ExecuteProgressEventArgs ea) =>
                {
                    LogEvent("ExecuteProgress", ea);
                    var installProgressViewModel = this._container.GetExport<InstallProgressViewModel>().Value;
                    interactionService.RunOnUIThread(() =>
                    {
                        installProgressViewModel.LocalProgress = ea.ProgressPercentage;
                        installProgressViewModel.GlobalProgress = ea.OverallPercentage;
                    });
                };

            // Stores the apply status as the exit code, then on the UI thread works out whether a
            // restart is needed, may change the exit code, and either exits or shows the result
            // page.
            bootstrapper.ApplyComplete += (object _, ApplyCompleteEventArgs ea) =>
                {
                    LogEvent("ApplyComplete", ea);

                    // Remember the exit code that we will return later
                    bootstrapper.ExitCode = ea.Status;

                    interactionService.RunOnUIThread(() =>
                    {
                        if (!this._model.RestartRequired)
                        {
                            // A restart flag that is already true is kept as is. Otherwise it is
                            // set when the engine reports a required restart or RebootPending is
                            // nonzero. Only for a plain uninstall with no related-bundle relation
                            // is SystemChecker asked as well; if it throws, the exception is
                            // logged and the flag stays false.
                            this._model.RestartRequired = ea.Restart == ApplyRestart.RestartRequired || (this.engine.GetVariableNumeric("RebootPending") != 0);
                            if (!this._model.RestartRequired && this._model.Mode == InstallMode.UNINSTALL && this.bootstrapper.Command.Relation == RelationType.None) {  
                                try
                                {
                                    SystemCheckerHarness.SystemChecker systemChecker = new SystemChecker();
                                    this._model.RestartRequired = systemChecker.RestartRequired();

                                    if (this._model.RestartRequired)
                                    {
                                        LogEvent("Windows reports a reboot is required");
                                    }
                                } catch (Exception e)
                                {
                                    LogEvent($"SystemChecker threw exception: {e.Message}");
                                }
                            }
                            else
                            {
                                LogEvent("Burn reports a reboot is required");
                            }
                        }

                        // Only a successful result is changed to 3010 when a restart is needed;
                        // any failing status is returned unchanged.
                        if (this._model.RestartRequired && this.bootstrapper.ExitCode == 0)
                        {
                            this.bootstrapper.ExitCode = 3010;
                        }

                        // Without full UI no result page is shown and the UI closes straight away.
                        if (bootstrapper.Command.Display != Display.Full)
                        {
                            CloseUIAndExit();
                        }
                        else
                        {
                            if (ea.Status == 0)
                            {
                                this.ViewModel = _container.GetExport<InstallSucceededViewModel>().Value;
                            }
                            else
                            {
                                //This is a failure state.  We want to check some things that might be the cause
                                try
                                {
                                    SystemCheckerHarness.SystemChecker systemChecker = new SystemChecker();
                                    // A failed apply that recorded no errors, run by a user who is
                                    // not an admin, gets an elevation error added so the failure
                                    // page has a message. Errors the engine already reported take
                                    // its place.
                                    if (!systemChecker.UserIsAdmin() && this._model.ErrorCollection.Count == 0)
                                    {
                                        ErrorEventArgs e = new ErrorEventArgs(ErrorType.Elevate, "Ledgerline Desktop", 1925, Resource1.nonadmin_error, 32, new string[] { Resource1.nonadmin_error }, (Result)(-1), (Result)(-1));
                                        this._model.ErrorCollection.Add(e);
                                    }
                                }
                                catch (Exception e)
                                {
                                    LogEvent($"SystemChecker threw exception: {e.Message}");
                                }

                                this.ViewModel = _container.GetExport<InstallFailedViewModel>().Value;
                            }
                        }


                    });
                };

            /* Handle the files in use situation */
            bootstrapper.ExecuteFilesInUse += (object _, ExecuteFilesInUseEventArgs ea) =>
                 {
                     // Runs on the engine's thread and blocks it. With full UI it shows the
                     // dialog, polls once per second until a command hides it, and returns the
                     // stored Result. The NetFx48Redist package is always ignored, and without
                     // full UI every package is ignored automatically.
                     LogEvent("ExecuteFilesInUse", ea);
                     if (bootstrapper.Command.Display == Display.Full)
                     {
                         if (ea.PackageId == "NetFx48Redist")
                         {
                             ea.Result = Result.Ignore;
                         }
                         else
                         {
                             this.FilesInUseVisible = true;
                             while (this.FilesInUseVisible)
                             {
                                 Thread.Sleep(1000);
                             }
                             ea.Result = this._model.FilesInUseResult;

                             LogEvent($"ExecuteFilesInUse - user has chosen {ea.Result}", ea);
                         }
                     }
                     else
                     {
                         ea.Result = Result.Ignore;

                         LogEvent($"ExecuteFilesInUse - no UI, automatically chosen {ea.Result}", ea);
                     }
                 };

            // Every engine error is collected; the checks on ErrorCollection.Count in
            // DetectComplete and ApplyComplete depend on this.
            bootstrapper.Error += (object _, ErrorEventArgs ea) =>
                {
                    LogEvent("Error", ea);
                    this._model.ErrorCollection.Add(ea);
                };

            bootstrapper.CacheVerifyComplete += (object _, CacheVerifyCompleteEventArgs ea) =>
                {
                    LogEvent("CacheVerifyComplete", ea);
                };

            bootstrapper.CacheAcquireComplete += (object _, CacheAcquireCompleteEventArgs ea) =>
                {
                    LogEvent("CacheAcquireComplete", ea);
                };

            bootstrapper.CachePackageComplete += (object _, CachePackageCompleteEventArgs ea) =>
                {
                    LogEvent("CachePackageComplete", ea);
                    // A nonzero cache status becomes an error entry. The cast keeps only the low
                    // 16 bits: 0x80070005 becomes 0x0005, which is 5.
                    if (ea.Status != 0)
                    {
                        string msg = string.Format(Resource1.cache_package_error, ea.PackageId);
                        ErrorEventArgs e = new ErrorEventArgs(ErrorType.ExePackage, ea.PackageId, unchecked((int)(ushort)ea.Status), msg, 32, new string[] { msg }, (Result)(-1), (Result)(-1));
                        this._model.ErrorCollection.Add(e);
                    }
                };

            bootstrapper.CacheComplete += (object _, CacheCompleteEventArgs ea) =>
                {
                    LogEvent("CacheComplete", ea);
                };


            /* End of handlers */

            BuildPackageIDToDisplayNameMap();
        }

        /// <summary>
        /// Hands shutdown to the bootstrapper, which also owns the stored exit code.
        /// </summary>
        public void CloseUIAndExit()
        {
            bootstrapper.CloseUIAndExit();
        }

        /// <summary>
        /// Only sets a flag on the bootstrapper; this method does not restart anything.
        /// </summary>
        public void RequestRestart()
        {
            bootstrapper.RestartRequestedByUser = true;
        }

        /// <summary>
        /// With full UI, the folder the user chose is written to INSTALLDIR; otherwise INSTALLDIR
        /// keeps the engine's value. The account paths and version flag are then derived from it.
        /// Planning happens only after detection, and PlanComplete then starts Apply.
        /// </summary>
        public void Install(InstallerUI.Model.Model model)
        {
            if (this.bootstrapper.Command.Display == Display.Full)
            {
                engine.SetVariableString("INSTALLDIR", model.InstallFolder, false);
            }
            SetPathsForAccounts();
            SetAccountsVersionsToInstall();

            if (_hasDetectRun)
                engine.Plan(LaunchAction.Install);
        }

        /// <summary>
        /// Uninstall and Repair ignore the model argument and only request a plan once detection
        /// has run.
        /// </summary>
        public void Uninstall(InstallerUI.Model.Model model)
        {
            if (_hasDetectRun)
                engine.Plan(LaunchAction.Uninstall);
        }

        public void Repair(InstallerUI.Model.Model model)
        {
            if (_hasDetectRun)
                engine.Plan(LaunchAction.Repair);
        }

        /// <summary>
        /// Combines the 32-bit Program Files folder with the resource string used as it is, with no
        /// formatting applied.
        /// </summary>
        public static void GetDefaultFolders(ref InstallerUI.Model.Model model)
        {
            string installfolder = Resource1.default_installfolder_format;
            model.InstallFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), installfolder);
        }

        /// <summary>
        /// Every assignment calls OnLoad with the shared model, even when the same page is assigned
        /// again and SetProperty raises no change.
        /// </summary>
        public ViewModelBase ViewModel
        {
            get { return _viewModel; }
            set
            {
                SetProperty(ref _viewModel, value);
                _viewModel.OnLoad(_model);
            }
        }
        private ViewModelBase _viewModel;

        /// Detect product state - which account versions are installed

        private void SetModelInstalledStates()
        {
            // Missing detection variables read as an empty string, so they compare as not
            // installed; INSTALLACCOUNTSPREVIOUSVERSION is read directly with GetVariableString.
            this._model.AccountsPreviousVersionInstalled_64 = GetStringVar("AccountsPreviousVersion") == "1";
            this._model.AccountsPreviousVersionInstalled_32 = GetStringVar("AccountsPreviousVersion_32") == "1";
            this._model.AccountsCurrentVersionInstalled_64 = GetStringVar("CurrentAccounts") == "1";
            this._model.AccountsCurrentVersionInstalled_32 = GetStringVar("CurrentAccounts_32") == "1";
            this._model.InstallAccountsPreviousVersion = engine.GetVariableString("INSTALLACCOUNTSPREVIOUSVERSION") == "1";
            this._model.ADMCurrentInstalled = GetStringVar("CurrentADM") == "1";
            // When the current product is installed and its location variable exists, both
            // INSTALLDIR and the model's folder switch to that location, overriding the default
            // from GetDefaultFolders.
            if (this._model.ADMCurrentInstalled && engine.ContainsVariable("CurrentADMLocation"))
            {
                engine.SetVariableString("INSTALLDIR", engine.GetVariableString("CurrentADMLocation"), false);
                _model.InstallFolder = engine.GetVariableString("INSTALLDIR");
            }
        }

        /// <summary>
        /// These handlers only log; events that change state are handled in the constructor.
        /// </summary>
        private void SetupEventHandlersForLogging()
        {
            bootstrapper.Startup +=
                (object _, StartupEventArgs ea) => { LogEvent("Startup"); };

            bootstrapper.Shutdown +=
                (object _, ShutdownEventArgs ea) => { LogEvent("Shutdown"); };

            bootstrapper.DetectForwardCompatibleBundle +=
                (object _, DetectForwardCompatibleBundleEventArgs ea) =>
                {
                    LogEvent("DetectForwardCompatibleBundle", ea);
                };

            bootstrapper.DetectMsiFeature +=
                (object _, DetectMsiFeatureEventArgs ea) => { LogEvent("DetectMsiFeature", ea); };

            bootstrapper.DetectPackageBegin +=
                (object _, DetectPackageBeginEventArgs ea) => { LogEvent("DetectPackageBegin", ea); };

            bootstrapper.DetectRelatedMsiPackage +=
                (object _, DetectRelatedMsiPackageEventArgs ea) => { LogEvent("DetectRelatedMsiPackage", ea); };

            bootstrapper.DetectUpdate +=
                (object _, DetectUpdateEventArgs ea) => { LogEvent("DetectUpdate", ea); };

            bootstrapper.DetectUpdateBegin +=
                (object _, DetectUpdateBeginEventArgs ea) => { LogEvent("DetectUpdateBegin", ea); };

            bootstrapper.DetectUpdateComplete +=
                (object _, DetectUpdateCompleteEventArgs ea) => { LogEvent("DetectUpdateComplete", ea); };

            bootstrapper.ExecuteBegin +=
                (object _, ExecuteBeginEventArgs ea) => { LogEvent("ExecuteBegin", ea); };

            bootstrapper.ExecuteComplete +=
                (object _, ExecuteCompleteEventArgs ea) => { LogEvent("ExecuteComplete", ea); };

            bootstrapper.ExecuteMsiMessage +=
                (object _, ExecuteMsiMessageEventArgs ea) => { LogEvent("ExecuteMsiMessage", ea); };

            bootstrapper.ExecutePatchTarget +=
                (object _, ExecutePatchTargetEventArgs ea) => { LogEvent("ExecutePatchTarget", ea); };

            bootstrapper.LaunchApprovedExeBegin +=
                (object _, LaunchApprovedExeBeginEventArgs ea) => { LogEvent("LaunchApprovedExeBegin"); };

            bootstrapper.LaunchApprovedExeComplete +=
                (object _, LaunchApprovedExeCompleteEventArgs ea) => { LogEvent("LaunchApprovedExeComplete", ea); };

            bootstrapper.PlanBegin +=
                (object _, PlanBeginEventArgs ea) => { LogEvent("PlanBegin", ea); };

            bootstrapper.PlanMsiFeature +=
                (object _, PlanMsiFeatureEventArgs ea) => { LogEvent("PlanMsiFeature", ea); };

            bootstrapper.PlanPackageBegin +=
                (object _, PlanPackageBeginEventArgs ea) => { LogEvent("PlanPackageBegin", ea); };

            bootstrapper.PlanPackageComplete +=
                (object _, PlanPackageCompleteEventArgs ea) => { LogEvent("PlanPackageComplete", ea); };

            bootstrapper.Progress +=
                (object _, ProgressEventArgs ea) => { LogEvent("Progress", ea); };

            bootstrapper.RegisterBegin +=
                (object _, RegisterBeginEventArgs ea) => { LogEvent("RegisterBegin"); };

            bootstrapper.RegisterComplete +=
                (object _, RegisterCompleteEventArgs ea) => { LogEvent("RegisterComplete", ea); };

            bootstrapper.UnregisterBegin +=
                (object _, UnregisterBeginEventArgs ea) => { LogEvent("UnregisterBegin", ea); };

            bootstrapper.UnregisterComplete +=
                (object _, UnregisterCompleteEventArgs ea) => { LogEvent("UnregisterComplete", ea); };
        }

        /// Install State - enum that defines products state
        private InstallationState StateValue;
        /// <summary>
        /// DetectComplete sets this to DetectedPresent or DetectedAbsent on the UI thread.
        /// </summary>
        public InstallationState State
        {
            get { return StateValue; }
            set { SetProperty(ref StateValue, value); }
        }


        /// Is this a downgrade
        bool DowngradeValue = false;
        /// <summary>
        /// Set by the DetectRelatedBundle handler and read by DetectComplete to refuse the install.
        /// </summary>
        public bool Downgrade
        {
            get { return DowngradeValue; }
            set { SetProperty(ref DowngradeValue, value); }
        }

        /// Is installing 
        private bool InstallingValue = false;
        /// <summary>
        /// The ApplyBegin handler sets this on the UI thread.
        /// </summary>
        public bool Installing
        {
            get { return InstallingValue; }
            set { SetProperty(ref InstallingValue, value); }
        }

        /// <summary>
        /// Enables planning first, then takes one of three paths. A quiet uninstall switches the
        /// model to UNINSTALL, shows the progress page and returns. A failed detection does nothing
        /// more. A successful one either reports the downgrade or picks a page, and then plans
        /// layout, or installs when there is no full UI.
        /// </summary>
        public void DetectComplete(object sender, DetectCompleteEventArgs e)
        {
            _hasDetectRun = true;

            // Hack to get around problem in quiet installs
            // Burn thinks the command line specified the uninstall parameter.
            // If we need to uninstall, lets do that now .
            if (LaunchAction.Uninstall == this.bootstrapper.Command.Action && this.bootstrapper.Command.Display != Display.Full)
            {
                engine.Log(LogLevel.Verbose, "Invoking automatic plan for uninstall");
                this._model.Mode = InstallMode.UNINSTALL;
                this.ViewModel = this._container.GetExport<InstallProgressViewModel>().Value;
                return;
            }
            else if (e.Status >= 0)
            {
                if (this.Downgrade)
                {
                    string initialMessage = @"Sorry, we do not support downgrades.";
                    engine.Log(LogLevel.Verbose, initialMessage);
                    if (this.bootstrapper.Command.Display == Display.Full)
                    {
                        // The downgrade error is added only if no error has been recorded yet, so
                        // an earlier engine error shows instead.
                        if (this._model.ErrorCollection.Count == 0)
                        {
                            ErrorEventArgs ea = new ErrorEventArgs(ErrorType.ExePackage, "Ledgerline Desktop", 1638, Resource1.error_product_version, 32, new string[] { Resource1.error_product_version }, (Result)(-1), (Result)(-1));
                            this._model.ErrorCollection.Add(ea);
                        }
                        this.ViewModel = this._container.GetExport<InstallFailedViewModel>().Value;
                    }
                }
                else
                {
                    // The installed states are read and the page chosen on the UI thread, because
                    // they change bound properties.
                    this.interactionService.RunOnUIThread(() =>
                    {
                        SetModelInstalledStates();

                        if (_model.ADMCurrentInstalled)
                        {
                            State = InstallationState.DetectedPresent;
                            this.ViewModel = _container.GetExport<UninstallViewModel>().Value;
                        }
                        else
                        {
                            State = InstallationState.DetectedAbsent;
                            GoToSystemCheckOrSLAView();
                        }
                    });
                }

                // Runs after the page choice whether or not a downgrade was found; with full UI
                // and an action other than layout, planning waits for the user's Install,
                // Uninstall or Repair call.
                if (bootstrapper.Command.Action == LaunchAction.Layout)
                {
                    engine.Plan(LaunchAction.Layout);
                }
                else if (bootstrapper.Command.Display != Display.Full)
                {
                    engine.Log(LogLevel.Verbose, "Invoking automatic plan for non-interactive mode.");
                    engine.Plan(LaunchAction.Install);
                }
            }
        }

        #region Private methods
        /// <summary>
        /// Builds the product requirements from resource strings and runs SystemChecker against
        /// them and the model. If the check passes, the advanced install page is shown. If it
        /// fails, the system-check view model gets its messages, reboot state and, when asked for,
        /// the 32-bit download link. If the checker throws, that view model gets one warning
        /// message instead.
        /// </summary>
        public void GoToSystemCheckOrSLAView()
        {
            var systemcheckerconstraints = new Dictionary<String, String>
            {
                {"Minimum RAM", Resource1.minimum_ram},
                {"Minimum RAM 64", Resource1.minimum_ram_64},
                {"Minimum CPU", Resource1.minimum_cpu},
                {"Minimum HDD", Resource1.minimum_hdd},
            };
            var constraints = new ProductConstraints(systemcheckerconstraints);

            try
            {
                // RebootPending is true for any nonzero engine value.
                var syscheck = new SystemChecker() { RebootPending = engine.GetVariableNumeric("RebootPending") != 0 };

                if (!syscheck.CheckSystem(constraints, this._model))
                {
                    var viewModel = _container.GetExport<SystemCheckerViewModel>().Value;

                    viewModel.Messages = syscheck.SystemCheckMessages();
                    viewModel.RebootPending = syscheck.RebootPending;
                    if (syscheck.Show32bitDownloadLink)
                    {
                        viewModel.SystemCheckerHelpCommandText = Resource1.download_here;
                        viewModel.SystemCheckerHelpCommandLink = Download32bitVersionLink;
                    }
                }
                else
                {
                    ViewModel = _container.GetExport<InstallAdvancedViewModel>().Value;
                }
            }
            catch (Exception e)
            {
                LogEvent($"SystemChecker threw exception: {e.Message}");

                var viewModel = _container.GetExport<SystemCheckerViewModel>().Value;

                List<SystemCheckMessage> messages = new List<SystemCheckMessage> {
                    new SystemCheckMessage(SystemCheckMessage.SysCheckMessageType.Warning, "Unable to verify if your system meets the minimum requirements to run this software.")
                };

                viewModel.Messages = messages;
            }
        }

        /// <summary>
        /// Writes a verbose engine log line. Without arguments it is just "EVENT: Startup"; with
        /// arguments the event args are added in parentheses, serialized to JSON.
        /// </summary>
        internal void LogEvent(string eventName, EventArgs arguments = null)
        {
            engine.Log(LogLevel.Verbose, arguments == null ? $"EVENT: {eventName}" : $"EVENT: {eventName} ({JsonConvert.SerializeObject(arguments)})");
        }

        /// <summary>
        /// Returns an empty string for a variable the engine does not contain, so callers can
        /// compare against "1" without checking first.
        /// </summary>
        string GetStringVar(string key)
        {
            if (this.engine.ContainsVariable(key))
            {
                return this.engine.GetVariableString(key);
            }
            return String.Empty;
        }

        #endregion
    }
}
