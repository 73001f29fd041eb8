using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading;
using BurnEngineStandIn;
using InstallerUI;
using InstallerUI.Model;
using InstallerUI.ViewModels;
using SystemCheckerHarness;
using WixToolset.BootstrapperApplicationApi;
using Xunit;

// The installer UI as the engine runs it: the bootstrapper application composed with the engine
// stand-in, whose events come on a thread of their own. Install is driven by the engine's plan
// and apply, because Install's own SetPathsForAccounts throws under Mono (ProgramFilesX86 is empty
// there, and String.Replace refuses an empty string).
public class InstallerUITests
{
    private readonly InstallerUIBootstrapper _application = new InstallerUIBootstrapper();
    private Engine _engine;
    private CompositionContainer _container;
    private MainViewModel _main;

    private void Start(params string[] commandLine)
    {
        // The engine receives the application before Compose runs, and the view model is read from
        // that container, so these steps keep this order.
        _engine = new Engine(_application, commandLine);
        _container = _application.Compose();
        _main = _container.GetExportedValue<MainViewModel>();
        // Detection's results come back on the engine thread, so callers wait for a page rather
        // than reading ViewModel straight after this call.
        _engine.Detect();
    }

    /// <summary>Detection has ended on the options page, or on the system check with what it found.</summary>
    private void WaitForFirstPage()
    {
        // Any page other than the options page is cast to the system check page, so a third page
        // type here would throw inside the polling loop and fail the test.
        WaitFor(() => _main.ViewModel is InstallAdvancedViewModel || ((SystemCheckerViewModel)_main.ViewModel).Messages.Count > 0);
    }

    /// <summary>The page is shown and its OnLoad, which runs after, has done what is checked.</summary>
    private T WaitForPage<T>(Func<T, bool> loaded) where T : ViewModelBase
    {
        // The page type and the loaded check must both hold, so a page that is shown but whose
        // OnLoad has not finished keeps the loop polling.
        WaitFor(() => _main.ViewModel is T page && loaded(page));
        return (T)_main.ViewModel;
    }

    private static void WaitFor(Func<bool> condition)
    {
        // The deadline is 30 seconds from the first check, and the condition is tested before any
        // sleep, so a condition that is already true returns at once.
        DateTime until = DateTime.UtcNow.AddSeconds(30);
        while (!condition())
        {
            // Once the deadline passes, the test fails with "timed out"; until then the condition
            // is rechecked every 20 ms.
            Assert.True(DateTime.UtcNow < until, "timed out");
            Thread.Sleep(20);
        }
    }

    [Fact]
    public void FreshMachineGoesToTheOptionsPageOrTheSystemCheck()
    {
        Start();

        WaitForFirstPage();
        Assert.Equal(InstallationState.DetectedAbsent, _main.State);
    }

    [Fact]
    public void PendingRestartKeepsTheSystemCheckPageWithoutNext()
    {
        Start("RebootPending=1");

        var systemCheck = (SystemCheckerViewModel)_main.ViewModel;
        WaitFor(() => systemCheck.Messages.Count > 0);
        Assert.True(systemCheck.RebootPending);
        Assert.Contains(systemCheck.Messages, m => m.Type == SystemCheckMessage.SysCheckMessageType.Error && m.Message.Contains("restart"));
        Assert.False(systemCheck.NextCommand.CanExecute(null));
    }

    [Fact]
    public void InstallShowsEachPackageAndProgressThenSucceeds()
    {
        Start();
        WaitForFirstPage();
        var progress = _container.GetExportedValue<InstallProgressViewModel>();
        var shown = new List<string>();
        progress.PropertyChanged += (s, e) =>
        {
            // Clearing CurrentPackage to an empty string is skipped, so the list holds only the
            // named packages in the order they were shown.
            if (e.PropertyName == "CurrentPackage" && progress.CurrentPackage != "") shown.Add(progress.CurrentPackage);
        };

        _engine.Plan(LaunchAction.Install);

        WaitForPage<InstallSucceededViewModel>(page => page.HeaderLabel == "Installation complete");
        Assert.True(_main.Installing);
        Assert.Equal(new[] { "Microsoft .NET Framework 4.8", "Accounts v29", "Accounts v30", "Accountants' Dataset Manager" }, shown);
        Assert.Equal(100, progress.GlobalProgress);
        Assert.Equal(0, _application.ExitCode);
    }

    [Theory]
    [InlineData(1603, "Package Accounts v30 returned code 1603 (ERROR_INSTALL_FAILURE) A fatal error occurred during installation.", "http://www.vendor.example/desktop/install-help/error1603")]
    [InlineData(42, "Package Accounts v30 returned code 42", null)]
    public void FailedApplyEndsOnTheFailurePageWithItsErrorsAndLinks(int exitCode, string packageError, string link)
    {
        Start();
        WaitForFirstPage();
        // The previous version asks for a restart with 3010, and then the current version fails
        // with the code under test.
        _engine.PackageExitCodes["AccountsPreviousVersion"] = 3010;
        _engine.PackageExitCodes["AccountsCurrentVersion"] = exitCode;

        _engine.Plan(LaunchAction.Install);

        var failed = WaitForPage<InstallFailedViewModel>(page => page.ErrorCollection.Count == 2);
        // Two errors are expected. The first names the package's display name and, for a known
        // code such as 1603, adds its name and text. The second names the package id.
        Assert.Equal(new[] { packageError, $"Package AccountsCurrentVersion failed with exit code {exitCode}." },
            failed.ErrorCollection.Select(e => e.ErrorMessage));
        // For 1603 the help link sits on the second entry; an unknown code such as 42 has no link.
        Assert.Equal(link, failed.ErrorCollection[1].ErrorHyperlink);
        // For 1603, the expected exit code checked below is 0x80070000 | 0x643, which is
        // 0x80070643.
        Assert.True(failed.CopyVisible);
        // A restart asked for on the way keeps the failure's exit code.
        Assert.Equal(unchecked((int)0x80070000) | exitCode, _application.ExitCode);
    }

    [Fact]
    public void NewerInstalledBundleIsADowngradeAndEndsOnTheFailurePage()
    {
        Start("RelatedBundleVersion=2.0.0.0");

        var failed = WaitForPage<InstallFailedViewModel>(page => page.ErrorCollection.Count == 1);
        Assert.True(_main.Downgrade);
        Assert.Equal(1638, failed.ErrorCollection[0].ErrorCode);
    }

    [Fact]
    public void RestartTurnsExitCodeZeroInto3010()
    {
        Start();
        WaitForFirstPage();
        // ADM succeeds but asks for a restart, so the exit code becomes 3010 and the success page
        // offers a restart.
        _engine.PackageExitCodes["ADM"] = 3010;

        _engine.Plan(LaunchAction.Install);

        WaitForPage<InstallSucceededViewModel>(page => page.BackText == "Restart now");
        Assert.Equal(3010, _application.ExitCode);
    }

    [Fact]
    public void FilesInUseWaitForTheAnswerAndTheEngineActsOnIt()
    {
        Start();
        WaitForFirstPage();
        // The .NET Framework package is answered Ignore without asking.
        _engine.FilesInUse.Add("NetFx48Redist");
        _engine.FilesInUse.Add("ADM");
        int asked = 0;
        _main.PropertyChanged += (s, e) =>
        {
            // The handler runs on the engine thread while the test thread reads asked, hence
            // Interlocked.
            if (e.PropertyName == "FilesInUseVisible" && _main.FilesInUseVisible) Interlocked.Increment(ref asked);
        };

        _engine.Plan(LaunchAction.Install);

        WaitFor(() => asked == 1);
        Assert.True(_main.DialogVisible);
        // Retry hands the answer back to the engine, which checks ADM's files again.
        _main.DialogRetryCommand.Execute(null);
        // Retry: the files are still in use, so the engine asks again.
        WaitFor(() => asked == 2 && _main.FilesInUseVisible);
        // Closing the apps lets apply continue to success, so the count must stay at 2.
        _main.DialogFIUCloseAppsCommand.Execute(null);
        WaitForPage<InstallSucceededViewModel>(page => true);
        Assert.Equal(2, asked);
    }

    [Fact]
    public void CancelShowsTheFailurePage()
    {
        Start();
        WaitForFirstPage();

        // Cancel is pressed before any plan, so only the confirmation dialog opens.
        _main.ViewModel.CancelCommand.Execute(null);
        Assert.True(_main.CancelVisible);
        // The switch to the failure page happens within this call, so the checks below need no
        // wait.
        _main.DialogYesCommand.Execute(null);

        Assert.IsType<InstallFailedViewModel>(_main.ViewModel);
        Assert.False(_main.DialogVisible);
    }

    [Fact]
    public void InstalledProductGoesToTheUninstallPage()
    {
        // The product is reported present at the given location, and detection copies that
        // location into INSTALLDIR.
        Start("CurrentADM=1", "CurrentADMLocation=/opt/ledgerline");

        WaitFor(() => _main.State == InstallationState.DetectedPresent);
        Assert.Equal("/opt/ledgerline", _engine.GetVariableString("INSTALLDIR"));
        // Under Mono the uninstall page cannot be made (its icons are PresentationCore types), so
        // the page is checked only where that library loads.
        if (Type.GetType("System.Windows.Media.Imaging.BitmapSource, PresentationCore") != null)
        {
            WaitFor(() => _main.ViewModel is UninstallViewModel);
        }
    }

    [Fact]
    public void QuietUninstallGoesStraightToProgress()
    {
        Start("-uninstall", "-quiet");

        // The engine thread may add log lines while this runs, so ToArray takes a snapshot before
        // searching it.
        WaitFor(() => _engine.LogLines.ToArray().Any(l => l.StartsWith("EVENT: ApplyComplete")));
        var progress = Assert.IsType<InstallProgressViewModel>(_main.ViewModel);
        Assert.Equal("Removing", progress.HeaderLabel);
        Assert.Contains("Plan: Uninstall", _engine.LogLines);
    }
}
