/*
 * The installer's main window. Its constructor builds the XAML tree and sends hyperlink navigation
 * from any page to Process.Start.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Navigation;

namespace InstallerUI.Views
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // The pages' help links open in the browser.
            AddHandler(Hyperlink.RequestNavigateEvent,
                new RequestNavigateEventHandler((sender, e) => Process.Start(e.Uri.AbsoluteUri)));
        }
    }
}
