using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.Linq;
using System.Windows.Interop;
using System.Windows.Threading;
using InstallerUI.ViewModels;
using InstallerUI.Views;
using WixToolset.BootstrapperApplicationApi;

namespace InstallerUI
{
    /// <summary>
    /// The bootstrapper application the engine runs. Run composes the view models, shows the main
    /// window (with the full UI only) and asks the engine to detect, then runs the window's
    /// dispatcher until CloseUIAndExit and hands the exit code back to the engine.
    /// </summary>
    public class InstallerUIBootstrapper : BootstrapperApplication, IUIInteractionService
    {
        private Dispatcher _uiDispatcher;
        private IntPtr _mainWindowHandle;

        public int ExitCode { get; set; }

        public bool RestartRequestedByUser { get; set; }

        protected override void Run()
        {
            _uiDispatcher = Dispatcher.CurrentDispatcher;
            CompositionContainer container = Compose();
            if (Command.Display == Display.Full)
            {
                ShowMainWindow(container.GetExportedValue<MainViewModel>());
            }
            Engine.Detect();
            Dispatcher.Run();

            if (RestartRequestedByUser)
            {
                Process.Start("shutdown.exe", "/r /t 0");
            }
            Engine.Quit(ExitCode);
        }

        /// <summary>
        /// The container holds the view models and exports this application (also as the
        /// interaction service), its engine and itself. The view models are named one by one, as
        /// reading every type of this assembly would load the views' WPF base types. The first
        /// page is the system check, which shows while the engine detects. The engine's thread and
        /// the window's both ask the container for pages, so it is made thread-safe.
        /// </summary>
        public CompositionContainer Compose()
        {
            var catalog = new AggregateCatalog();
            foreach (Type viewModel in new[] { typeof(MainViewModel), typeof(SystemCheckerViewModel), typeof(InstallAdvancedViewModel),
                typeof(InstallProgressViewModel), typeof(InstallSucceededViewModel), typeof(InstallFailedViewModel), typeof(UninstallViewModel) })
            {
                var part = new TypeCatalog(viewModel);
                try
                {
                    // Reading a page's exports loads the types of its fields. A page that needs a
                    // library this runtime lacks (under Mono, the uninstall page's icons need
                    // PresentationCore) is left out, so that the other pages still compose.
                    part.Parts.Single().ExportDefinitions.Any();
                    catalog.Catalogs.Add(part);
                }
                catch (TypeLoadException)
                {
                }
            }
            var container = new CompositionContainer(catalog, true);
            container.ComposeExportedValue(this);
            container.ComposeExportedValue<IUIInteractionService>(this);
            container.ComposeExportedValue(Engine);
            container.ComposeExportedValue(container);

            container.GetExportedValue<MainViewModel>().ViewModel = container.GetExportedValue<SystemCheckerViewModel>();
            return container;
        }

        private void ShowMainWindow(MainViewModel mainViewModel)
        {
            var window = new MainWindow { DataContext = mainViewModel };
            window.Closed += (sender, e) => CloseUIAndExit();
            window.Show();
            _mainWindowHandle = new WindowInteropHelper(window).Handle;
        }

        public IntPtr GetMainWindowHandle()
        {
            return _mainWindowHandle;
        }

        /// <summary>
        /// Runs the action on the window's thread; before Run has started one, on the caller's.
        /// </summary>
        public void RunOnUIThread(Action action)
        {
            if (_uiDispatcher == null)
            {
                action();
            }
            else
            {
                _uiDispatcher.Invoke(DispatcherPriority.Normal, action);
            }
        }

        public void CloseUIAndExit()
        {
            _uiDispatcher?.InvokeShutdown();
        }
    }
}
