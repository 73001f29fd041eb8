/*
 * Drives the progress page. It hides all navigation and holds the local and global progress
 * values, the current package text and a header, raising a change notification when each is set.
 * On load it sets the header and starts the bootstrapper action that matches the model's mode:
 * uninstall, repair, or install for every other mode. In design mode only the header is set and no
 * action is started.
 */
using System.ComponentModel.Composition;
using InstallerUI.Resources;

namespace InstallerUI.ViewModels
{
    [Export, PartCreationPolicy(CreationPolicy.Shared)]
    public class InstallProgressViewModel : ViewModelBase
    {
        private int _localProgress = 0;
        private int _globaProgres = 0;
        /// <summary>
        /// Shows the initialising text until CurrentPackage is first assigned.
        /// </summary>
        private string _currentPackage = Resource1.progress_initialising;
        private string _headerLabel = string.Empty;
        

        public int LocalProgress
        {
            get { return _localProgress; }
            set { SetProperty(ref _localProgress, value, "LocalProgress"); }
        }

        public int GlobalProgress
        {
            get { return _globaProgres; }
            set { SetProperty(ref _globaProgres, value, "GlobalProgress"); }
        }

        public string CurrentPackage
        {
            get { return _currentPackage; }
            set { SetProperty(ref _currentPackage, value, "CurrentPackage");}
        }

        public string HeaderLabel
        {
            get { return _headerLabel; }
            set { SetProperty(ref _headerLabel, value, "HeaderLabel"); }
        }
        
        public InstallProgressViewModel(System.ComponentModel.Composition.Hosting.CompositionContainer container) : base(container)
        {
            SetControlStates();
        }

        public InstallProgressViewModel() : base()
        {
            SetControlStates();
        }

        private void SetControlStates()
        {
            
            CancelVisible = false;
            BackVisible = false;
            NextVisible = false;
            // The whole navigation panel is hidden as well as each button, so no navigation is
            // offered while the operation runs.
            NavigationPanelShown = false;
        }

        public override void OnLoad(Model.Model model)
        {
            base.OnLoad(model);

            if (model != null)
            {
                // Every mode other than UNINSTALL or REPAIR, including INSTALL, falls to the
                // default branch and starts an install.
                switch(model.Mode)
                {
                    case Model.InstallMode.UNINSTALL:
                    HeaderLabel = Resource1.progress_header_uninstall;
                        if (!IsInDesignMode())
                        {
                            // Passes the base class's _model field, not the model argument.
                            _parent.Uninstall(_model);
                        }
                        break;
                    case Model.InstallMode.REPAIR:
                        HeaderLabel = Resource1.progress_header_repair;
                        if (!IsInDesignMode())
                        {
                            _parent.Repair(_model);
                        }
                        break;
                    default:
                        HeaderLabel = Resource1.progress_header_install;
                        if (!IsInDesignMode())
                        {
                            _parent.Install(_model);
                        }
                        break;
                }
            }
        }
       
    }
}
