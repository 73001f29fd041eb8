/*
 * Holds the state of the system-check page: the checker's messages, whether a restart is pending,
 * and a help link with its text. It also holds commands to go on, to open the link, or to restart.
 * Next is offered only when there are messages and every one is a warning. Setting Messages
 * re-evaluates that, so a new list must be assigned rather than the old one edited.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using SystemCheckerHarness;

namespace InstallerUI.ViewModels
{
    /// <summary>
    /// The first page: it shows while the engine detects, then lists what the system check found
    /// when the computer falls short. Next goes on to the install options when only warnings are
    /// left.
    /// </summary>
    [Export, PartCreationPolicy(CreationPolicy.Shared)]
    public class SystemCheckerViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts empty, not null, so Next's Count and All checks work before the first assignment.
        /// </summary>
        private List<SystemCheckMessage> _messages = new List<SystemCheckMessage>();
        private bool _rebootPending;
        private string _systemCheckerHelpCommandText = string.Empty;
        private string _systemCheckerHelpCommandLink;
        private readonly DelegateCommand _systemCheckerHelpCommand;
        private readonly DelegateCommand _restartCommand;

        public SystemCheckerViewModel()
        {
            // This page is the first one shown, so it has nowhere to go back to.
            BackVisible = false;
            // Count > 0 is needed because All is true on an empty list. For example, [Warning,
            // Warning] enables Next, but [Warning, Error] or [] does not.
            _nextCommand = new DelegateCommand(() =>
            {
                _parent.ViewModel = _container.GetExport<InstallAdvancedViewModel>().Value;
            }, () => Messages.Count > 0 && Messages.All(m => m.Type == SystemCheckMessage.SysCheckMessageType.Warning));

            _systemCheckerHelpCommand = new DelegateCommand(() =>
            {
                // Process.Start hands the link to the shell, which opens it with the default
                // handler.
                Process.Start(SystemCheckerHelpCommandLink);
            });

            _restartCommand = new DelegateCommand(() =>
            {
                _parent.RequestRestart();
                _parent.CloseUIAndExit();
            });
        }

        public List<SystemCheckMessage> Messages
        {
            get { return _messages; }
            set
            {
                SetProperty(ref _messages, value, "Messages");
                // Bound buttons re-ask CanExecute only when this is raised, so changing the list's
                // contents in place would leave Next stale.
                _nextCommand.RaiseCanExecuteChanged();
            }
        }

        public bool RebootPending
        {
            get { return _rebootPending; }
            set { SetProperty(ref _rebootPending, value, "RebootPending"); }
        }

        public string SystemCheckerHelpCommandText
        {
            get { return _systemCheckerHelpCommandText; }
            set { SetProperty(ref _systemCheckerHelpCommandText, value, "SystemCheckerHelpCommandText"); }
        }

        public string SystemCheckerHelpCommandLink
        {
            get { return _systemCheckerHelpCommandLink; }
            set { SetProperty(ref _systemCheckerHelpCommandLink, value, "SystemCheckerHelpCommandLink"); }
        }

        public ICommand SystemCheckerHelpCommand
        {
            get { return _systemCheckerHelpCommand; }
        }

        public ICommand RestartCommand
        {
            get { return _restartCommand; }
        }
    }
}
