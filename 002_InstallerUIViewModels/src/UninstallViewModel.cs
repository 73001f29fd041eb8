/*
 * Backs the maintenance page shown when the product is already installed. It offers remove, repair
 * and an additional-install path. Each of these sets the model's Mode and then switches the parent
 * to the next page. Back and Next are hidden. AnyAccountsToInstall combines model flags to show
 * whether the install path still has accounts to add.
 */
using System.ComponentModel.Composition;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using InstallerUI.Model;
using Microsoft.Practices.Prism.Commands;

namespace InstallerUI.ViewModels
{
    [Export, PartCreationPolicy(CreationPolicy.Shared)]
    public class UninstallViewModel : ViewModelBase
    {
        private BitmapSource _removeIcon;
        private BitmapSource _repairIcon;

        private DelegateCommand _removeCommand;
        private DelegateCommand _repairCommand;
        private DelegateCommand _additionalCommand;


        public UninstallViewModel(System.ComponentModel.Composition.Hosting.CompositionContainer container) : base(container)
        {
            SetControlStates();
        }

        public UninstallViewModel() : base()
        {
            SetControlStates();
        }

        private void SetControlStates()
        {
            BackVisible = false;
            NextVisible = false;


            // Both icons come from the same helper call, made once per instance.
            RemoveIcon = GetUACIconIfNeeded();
            RepairIcon = GetUACIconIfNeeded();
            _removeCommand = new DelegateCommand(() =>
            {
                // Mode is set before the page switch because InstallProgressViewModel.OnLoad
                // chooses uninstall, repair or install from it. Under the shared policy, GetExport
                // returns the same progress instance each time.
                _model.Mode = InstallMode.UNINSTALL;
                _parent.ViewModel = _container.GetExport<InstallProgressViewModel>().Value;
            });

            _repairCommand = new DelegateCommand(() =>
            {
                _model.Mode = InstallMode.REPAIR;
                _parent.ViewModel = _container.GetExport<InstallProgressViewModel>().Value;
            });

            _additionalCommand = new DelegateCommand(() =>
            {
                // Resets Mode to INSTALL, sets the system checker page, then asks the parent to go
                // to the system check or SLA view.
                _model.Mode = InstallMode.INSTALL;
                _parent.ViewModel = _container.GetExport<SystemCheckerViewModel>().Value;
                _parent.GoToSystemCheckOrSLAView();
            });
        }

        public BitmapSource RemoveIcon
        {
            get { return _removeIcon; }
            set { SetProperty(ref _removeIcon, value, "RemoveIcon"); }
        }

        public BitmapSource RepairIcon
        {
            get { return _repairIcon; }
            set { SetProperty(ref _repairIcon, value, "RepairIcon");}
        }

        public ICommand RemoveCommand
        {
            get { return _removeCommand; }
        }

        public ICommand RepairCommand
        {
            get { return _repairCommand; }
        }

        public ICommand AdditionalCommand
        {
            get { return _additionalCommand; }
        }

        public bool AnyAccountsToInstall
        {
            get
            {
                // True only when ADMOnly is false and at least one of the previous or current
                // accounts versions is not installed. With the previous version installed and the
                // current one not, it is true; with both installed, it is false.
                return !_model.ADMOnly && (!_model.AccountsPreviousVersionInstalled || !_model.AccountsCurrentVersionInstalled);
            }
        }
    }
}
