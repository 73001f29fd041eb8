using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using InstallerUI.Resources;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using SystemCheckerHarness;

namespace InstallerUI.ViewModels
{
    /// <summary>
    /// A page of the installer: what the main window's navigation bar shows for it (Copy, Back,
    /// Next and Cancel), and the model that MainViewModel hands it each time it shows the page.
    /// The container fills _parent and _container when it makes the page.
    /// </summary>
    public abstract class ViewModelBase : BindableBase
    {
        [Import]
        protected MainViewModel _parent;

        [Import]
        protected CompositionContainer _container;

        protected Model.Model _model;

        protected DelegateCommand _nextCommand;
        protected DelegateCommand _backCommand;
        protected DelegateCommand _copyCommand;
        private readonly DelegateCommand _cancelCommand;

        private string _nextText = Resource1.btn_next;
        private string _backText = Resource1.btn_back;
        private bool _nextVisible = true;
        private bool _backVisible = true;
        private bool _cancelVisible = true;
        private bool _copyVisible;
        private bool _navigationPanelShown = true;
        private bool _customDialogVisible;

        protected ViewModelBase()
        {
            // Cancel asks first: the main window's cancel dialog decides.
            _cancelCommand = new DelegateCommand(() => { _parent.CancelVisible = true; });
        }

        protected ViewModelBase(CompositionContainer container) : this()
        {
            _container = container;
            _parent = container.GetExportedValue<MainViewModel>();
        }

        public virtual void OnLoad(Model.Model model)
        {
            _model = model;
        }

        /// <summary>
        /// A page made outside the container, as the XAML designer makes it, has no parent to run
        /// the engine.
        /// </summary>
        protected bool IsInDesignMode()
        {
            return _parent == null;
        }

        /// <summary>
        /// The shield for buttons whose action Windows will ask to elevate; none for an
        /// administrator.
        /// </summary>
        protected BitmapSource GetUACIconIfNeeded()
        {
            if (new SystemChecker().UserIsAdmin())
            {
                return null;
            }
            return Imaging.CreateBitmapSourceFromHIcon(System.Drawing.SystemIcons.Shield.Handle, Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());
        }

        public string NextText
        {
            get { return _nextText; }
            set { SetProperty(ref _nextText, value, "NextText"); }
        }

        public string BackText
        {
            get { return _backText; }
            set { SetProperty(ref _backText, value, "BackText"); }
        }

        public bool NextVisible
        {
            get { return _nextVisible; }
            set { SetProperty(ref _nextVisible, value, "NextVisible"); }
        }

        public bool BackVisible
        {
            get { return _backVisible; }
            set { SetProperty(ref _backVisible, value, "BackVisible"); }
        }

        public bool CancelVisible
        {
            get { return _cancelVisible; }
            set { SetProperty(ref _cancelVisible, value, "CancelVisible"); }
        }

        public bool CopyVisible
        {
            get { return _copyVisible; }
            set { SetProperty(ref _copyVisible, value, "CopyVisible"); }
        }

        public bool NavigationPanelShown
        {
            get { return _navigationPanelShown; }
            set { SetProperty(ref _navigationPanelShown, value, "NavigationPanelShown"); }
        }

        /// <summary>
        /// A dialog of the page's own is up. After a change, MainViewModel.RaiseDialogVisible must
        /// be called.
        /// </summary>
        public bool CustomDialogVisible
        {
            get { return _customDialogVisible; }
            set { SetProperty(ref _customDialogVisible, value, "CustomDialogVisible"); }
        }

        public ICommand NextCommand
        {
            get { return _nextCommand; }
            set { SetProperty(ref _nextCommand, (DelegateCommand)value, "NextCommand"); }
        }

        public ICommand BackCommand
        {
            get { return _backCommand; }
            set { SetProperty(ref _backCommand, (DelegateCommand)value, "BackCommand"); }
        }

        public ICommand CopyCommand
        {
            get { return _copyCommand; }
        }

        public ICommand CancelCommand
        {
            get { return _cancelCommand; }
        }
    }
}
