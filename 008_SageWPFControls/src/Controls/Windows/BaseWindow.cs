using System.Windows;
using System.Windows.Input;

namespace Sage.WPF.Controls.Controls.Windows
{
    /// <summary>
    /// Base of the library's windows: closes on Escape unless told not to, carries the help topic
    /// of the dialog and can be shown modally over the window that holds a given element.
    /// </summary>
    public class BaseWindow : Window
    {
        public BaseWindow()
        {
            // Makes sure the library's shared resources (button templates, colours) can be found.
            Resource.InitialiseApplicationResources();
        }

        /// <summary>
        /// Help topic shown for this window; 0 means none.
        /// </summary>
        public uint HelpTopicID { get; set; }

        /// <summary>
        /// When true (the default) Escape closes the window; a window that maps Escape itself sets
        /// it to false.
        /// </summary>
        public bool HandleEscapeKeyDown { get; set; } = true;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (HandleEscapeKeyDown && e.Key == Key.Escape)
            {
                e.Handled = true;
                Close();
                return;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Shows the window modally, owned by the window holding parent, or centred on the screen
        /// when there is none.
        /// </summary>
        public bool? ShowDialog(FrameworkElement parent)
        {
            var owner = parent == null ? null : parent as Window ?? GetWindow(parent);
            if (owner != null && owner != this)
            {
                Owner = owner;
                WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else if (Owner == null)
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            return ShowDialog();
        }
    }
}
