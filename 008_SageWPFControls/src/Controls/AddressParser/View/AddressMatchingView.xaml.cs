using Sage.WPF.Controls.Controls.AddressParser.Model;
using Sage.WPF.Controls.Controls.AddressParser.ViewModel;
using Sage.WPF.Controls.Controls.Windows;

namespace Sage.WPF.Controls.Controls.AddressParser.View
{
    /// <summary>
    /// Interaction logic for AddressMatchingView.xaml: the user picks the pasted line for each
    /// field; Apply closes the dialog with a true result and the address in ParsedAddress.
    /// </summary>
    public partial class AddressMatchingView : BaseWindow
    {
        private readonly AddressMatchingViewModel _viewModel;

        public AddressMatchingView(AddressMatchingViewModel viewModel)
        {
            _viewModel = viewModel;
            _viewModel.CloseAction = () => DialogResult = true;
            DataContext = viewModel;
            InitializeComponent();
        }

        public Address ParsedAddress => _viewModel.ParsedAddress;
    }
}
