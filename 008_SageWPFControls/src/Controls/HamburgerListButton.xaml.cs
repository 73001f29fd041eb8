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
            // Raising the change event lets bindings pick up a swap between default, selected and
            // focused icons.
            set
            {
                _hamburgerIcon = value;
                RaisePropertyChangedEvent("HamburgerIcon");
            }
        }

        /// <summary>
        /// Icons are loaded before HamburgerIcon is set, so the button starts showing DefaultIcon.
        /// </summary>
        public HamburgerListButtonViewModel(Visual visual)
        {
            GetIcons(visual);
            HamburgerIcon = DefaultIcon;
        }

        private void GetIcons(Visual visual)
        {
            // The DPI path segment is placed between the icons folder and the file name, so each
            // resolution reads its own copy of the three icons.
            var dpi = DPI.DpiAsPath(visual);

            DefaultIcon = Resource.GetImageSourceFromResource("/Resources/Icons/" + dpi + "ellipses.png");
            SelectedIcon = Resource.GetImageSourceFromResource("/Resources/Icons/" + dpi + "ellipsesSelect.png");
            FocusedIcon = Resource.GetImageSourceFromResource("/Resources/Icons/" + dpi + "ellipsesFocus.png");
        }
    }
}
