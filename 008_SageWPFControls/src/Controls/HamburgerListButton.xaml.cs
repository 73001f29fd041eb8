/*
 * Keeps an ellipsis button's icon in step with its state. A view model loads default, selected and
 * focused icons for the visual's DPI. It exposes the current icon through a change-notifying
 * property that the button's image binds to. The button builds the model on first load. It shows
 * the selected icon while its context menu is open and swaps focused and default icons as keyboard
 * focus changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls.Controls
{
    public class HamburgerListButtonViewModel : ObservableObject
    {
        private ImageSource _hamburgerIcon;

        public ImageSource DefaultIcon { get; set; }
        public ImageSource SelectedIcon { get; set; }
        public ImageSource FocusedIcon { get; set; }

        public ImageSource HamburgerIcon
        {
            get { return _hamburgerIcon; } 
            // Only this property raises a change event: the three icon properties are set once in
            // the constructor and read by the button.
            set
            {
                _hamburgerIcon = value;
                RaisePropertyChangedEvent("HamburgerIcon");
            }
        }

        public HamburgerListButtonViewModel(Visual visual)
        {
            GetIcons(visual);
            HamburgerIcon = DefaultIcon;
        }

        private void GetIcons(Visual visual)
        {
            // The DPI string is spliced between the folder and the file name, so each DPI has its
            // own copy of every icon.
            var dpi = DPI.DpiAsPath(visual);

            DefaultIcon = Resource.GetImageSourceFromResource("/Resources/Icons/" + dpi + "ellipses.png");
            SelectedIcon = Resource.GetImageSourceFromResource("/Resources/Icons/" + dpi + "ellipsesSelect.png");
            FocusedIcon = Resource.GetImageSourceFromResource("/Resources/Icons/" + dpi + "ellipsesFocus.png");
        }
    }
}

namespace Sage.WPF.Controls.Controls
{
    /// <summary>
    /// Interaction logic for HamburgerListButton.xaml: an ellipsis button that opens its context
    /// menu (the list) below itself, its icon showing whether it is focused or its list open.
    /// </summary>
    public partial class HamburgerListButton : Button
    {
        private HamburgerListButtonViewModel _viewModel;

        public HamburgerListButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The icons depend on the DPI, known once the button is in a window.
        /// </summary>
        private void HamburgerListButton_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the button re-enters the tree, so the model and its icons
            // are built once and kept.
            if (_viewModel == null)
            {
                _viewModel = new HamburgerListButtonViewModel(this);
                HamburgerImage.DataContext = _viewModel;
            }
        }

        private void HamburgerListButton_Click(object sender, RoutedEventArgs e)
        {
            if (ContextMenu == null)
            {
                return;
            }

            ContextMenu.PlacementTarget = this;
            ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
            // Removing before adding leaves exactly one Closed handler attached, however many
            // times the button is clicked.
            ContextMenu.Closed -= ContextMenu_Closed;
            ContextMenu.Closed += ContextMenu_Closed;
            ContextMenu.IsOpen = true;
            SetIcon(_viewModel?.SelectedIcon);
        }

        private void ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            // Once the list closes, the icon reflects whether keyboard focus is still on the
            // button.
            SetIcon(IsKeyboardFocused ? _viewModel?.FocusedIcon : _viewModel?.DefaultIcon);
        }

        private void HamburgerListButton_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // While the menu is open the selected icon stays shown, and ContextMenu_Closed picks
            // the icon afterwards.
            if (ContextMenu?.IsOpen != true)
            {
                SetIcon(_viewModel?.FocusedIcon);
            }
        }

        private void HamburgerListButton_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (ContextMenu?.IsOpen != true)
            {
                SetIcon(_viewModel?.DefaultIcon);
            }
        }

        private void SetIcon(ImageSource icon)
        {
            // Until Loaded has built the model there is nothing bound, so icon changes are
            // dropped.
            if (_viewModel != null)
            {
                _viewModel.HamburgerIcon = icon;
            }
        }
    }
}
