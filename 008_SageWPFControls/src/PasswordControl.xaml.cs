using System.Net;
using System.Reflection;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Sage.WPF.Controls
{
    /// <summary>
    /// Interaction logic for PasswordControl.xaml
    /// </summary>
    public partial class PasswordControl : UserControl
    {
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register("MaxLength",
            typeof(uint), typeof(PasswordControl));

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text",
            typeof(string), typeof(PasswordControl));

        public static readonly DependencyProperty FocusedProperty = DependencyProperty.Register("Focused",
            typeof(bool), typeof(PasswordControl));

        public static readonly DependencyProperty SelectAllProperty = DependencyProperty.Register("SelectAll",
            typeof(bool), typeof(PasswordControl));

        public static readonly DependencyProperty PasswordBoxProperty = DependencyProperty.Register("PasswordBox",
            typeof(string), typeof(PasswordControl));

        // Used to determine if the password is currently visible or not.
        private bool PasswordIsVisiable { get; set; }

        public ImageSource ShowIcon { get; set; }

        public ImageSource HideIcon { get; set; }

        public uint MaxLength { get; set; }

        public string Text
        {
            get { return PasswordBoxControl.Password; }
            set { PasswordBoxControl.Password = value; }
        }

        // These are not needed by the password control itself.
        private bool _focused;
        public bool Focused
        {
            get { return _focused; }
            set { _focused = value; }
        }

        private bool _selectAll;
        public bool SelectAll
        {
            get { return _selectAll; }
            set { _selectAll = value; }
        }

        public SecureString SecurePassword
        {
            get { return PasswordBoxControl.SecurePassword; }
        }

        public PasswordBox PasswordBox
        {
            get { return PasswordBoxControl; }
        }

        public PasswordControl()
        {
            InitializeComponent();
            GetIcons();
            
            MaxLength = 0;
        }

        /// <summary>
        /// The icon paths depend on the DPI of this control, so each scale gets its own image
        /// files.
        /// </summary>
        private void GetIcons()
        {
            string path = DPI.DpiAsPath(this);

            ShowIcon = Resource.GetImageSourceFromResource(@"/Resources/Icons/"+ path + "showpassword.png");
            HideIcon = Resource.GetImageSourceFromResource(@"/Resources/Icons/" + path + "hidepassword.png");
        }

        /// <summary>
        /// The RepeatButton raises Click repeatedly while it is held, so only the first Click
        /// switches to plain text and the rest are ignored.
        /// </summary>
        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            // This is like responding to a KeyDown event, but only for when the toggle button is pressed.  This markup is used to display plain text passwords.
            if (!PasswordIsVisiable)
            {
                ShowPassword(true);
            }
        }

        /// <summary>
        /// Releasing the mouse always hides the password again, which makes this a press-and-hold
        /// reveal rather than a toggle.
        /// </summary>
        private void ToggleButton_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // When the toggle button is release, hide the password text box, and unhide the standard password box.
            ShowPassword(false);
        }

        /// <summary>
        /// Both key down and key up re-check the length, so the button appears once the first
        /// character is typed and disappears when the box is emptied.
        /// </summary>
        private void PasswordBoxControl_KeyDown(object sender, KeyEventArgs e)
        {
            ShowViewPasswordButton();
        }

        private void PasswordBoxControl_KeyUp(object sender, KeyEventArgs e)
        {
            ShowViewPasswordButton();
        }

        private void ShowPassword(bool passwordIsVissible)
        {
            // Set the value regarding if the password is being displayed or not.
            PasswordIsVisiable = passwordIsVissible;

            // Hide or display the textbox.
            TextBoxControl.Visibility = passwordIsVissible ? Visibility.Visible : Visibility.Collapsed;

            // Hide or display the standard passwordbox.
            PasswordBoxControl.Visibility = passwordIsVissible ? Visibility.Collapsed : Visibility.Visible;

            // Change the eye icon so that we can see whether or not the password is displayed; and change the tooltip too, so that the user knows what will happen when they click it again.
            if (passwordIsVissible)
            {
                // The SecureString is disposed as soon as its contents have been copied into the
                // text box.
                using (var password = PasswordBoxControl.SecurePassword)
                {
                    // NetworkCredential is used only to turn the SecureString into a plain string,
                    // so the user name is left empty.
                    TextBoxControl.Text = new NetworkCredential(string.Empty, password).Password;
                }
            }
            else
            {
                // Clearing the plain-text box stops the revealed password from staying in the
                // hidden TextBox.
                TextBoxControl.Text = string.Empty;
                SetPasswordCaretPosition();
            }

            TogglePasswordImage.Source = passwordIsVissible ? HideIcon : ShowIcon;
            ToggleButton.ToolTip = passwordIsVissible ? "Hide password" : "Show password";
        }

        /// <summary>
        /// Returns focus to the password box and puts the caret at the end of the password.
        /// PasswordBox has no public Select, so its non-public one is called through reflection.
        /// </summary>
        private void SetPasswordCaretPosition()
        {
            PasswordBoxControl.Focus();
            PasswordBoxControl.GetType()
                .GetMethod("Select", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(PasswordBoxControl, new object[] { PasswordBoxControl.Password.Length, 1 });
        }

        /// <summary>
        /// Only the password length is read here, never its contents.
        /// </summary>
        private void ShowViewPasswordButton()
        {
            // Show or hide the view password button, depending on whether or not the password box has a password in it already.
            ToggleButton.Visibility = PasswordBoxControl.Password.Length > 0 ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
