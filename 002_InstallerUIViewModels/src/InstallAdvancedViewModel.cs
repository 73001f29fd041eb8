using System.ComponentModel.Composition;
using InstallerUI.Model;
using InstallerUI.Resources;
using Microsoft.Practices.Prism.Commands;

namespace InstallerUI.ViewModels
{
    /// <summary>
    /// The licence and options page: the install folder and whether the previous Accounts version
    /// is installed too. Install is offered once the licence is accepted; the progress page it
    /// shows starts the install.
    /// </summary>
    [Export, PartCreationPolicy(CreationPolicy.Shared)]
    public class InstallAdvancedViewModel : ViewModelBase
    {
        private bool _licenceAccepted;

        public InstallAdvancedViewModel()
        {
            BackVisible = false;
            NextText = Resource1.btn_install;
            _nextCommand = new DelegateCommand(() =>
            {
                _model.Mode = InstallMode.INSTALL;
                _parent.ViewModel = _container.GetExport<InstallProgressViewModel>().Value;
            }, () => LicenceAccepted);
        }

        public bool LicenceAccepted
        {
            get { return _licenceAccepted; }
            set
            {
                SetProperty(ref _licenceAccepted, value, "LicenceAccepted");
                _nextCommand.RaiseCanExecuteChanged();
            }
        }

        public string InstallFolder
        {
            get { return _model?.InstallFolder; }
            set { _model.InstallFolder = value; }
        }

        public bool InstallAccountsPreviousVersion
        {
            get { return _model != null && _model.InstallAccountsPreviousVersion; }
            set { _model.InstallAccountsPreviousVersion = value; }
        }

        /// <summary>
        /// The Accounts option is left out when the bundle installs the manager alone.
        /// </summary>
        public bool AccountsOptionsVisible
        {
            get { return _model != null && !_model.ADMOnly; }
        }

        public override void OnLoad(Model.Model model)
        {
            base.OnLoad(model);
            OnPropertyChanged("InstallFolder");
            OnPropertyChanged("InstallAccountsPreviousVersion");
            OnPropertyChanged("AccountsOptionsVisible");
        }
    }
}
