/*
 * Gets address text from the clipboard and turns it into an Address. When the text passes the
 * raw-address validator and parses fully, the result is returned without any UI. Otherwise a modal
 * matching dialog lets the user finish the parse. Text that fails validation shows an information
 * message instead. Every path that does not yield an address returns null.
 */
using System;
using Sage.WPF.Controls.Controls.Windows;
using Sage.WPF.Controls.Controls.AddressParser.Model;
using Sage.WPF.Controls.Controls.AddressParser.ViewModel;

namespace Sage.WPF.Controls.Controls.AddressParser.View
{
    public static class AddressMatchingLauncher
    {
        public static Address ParseAddressFromClipboard(AddressLabels addressLabels, IntPtr? parent)
        {
            // Stays empty when the clipboard has no text, so Parse still runs and the validator
            // decides the outcome.
            var addressToParse = "";
            if (System.Windows.Clipboard.ContainsText())
            {
                addressToParse = System.Windows.Clipboard.GetText();
            }

            return Parse(addressLabels, addressToParse, parent);
        }

        private static Address Parse(AddressLabels addressLabels, string addressToParse, IntPtr? parent)
        {
            if (AddressCanBeParsed(addressToParse))
            {
                var viewModel = new AddressMatchingViewModel(addressLabels, addressToParse);
                // The dialog is shown only when parsing is not Full; a Full parse converts the
                // view model straight to the model.
                if (viewModel.GetParseStatus() != ParseStatus.Full)
                {
                    var view = new AddressMatchingView(viewModel);
                    // Places the dialog at the top-left of the native parent window, whose handle
                    // may be null.
                    WindowScreenPosition.SetWindowToNativeParentTopLeft(view, parent);
                    view.ShowInTaskbar = false;
                    bool? dialogResult = view.ShowDialog();
                    // ShowDialog returns a nullable bool, so both cancel (false) and null return
                    // null here.
                    if (dialogResult == true)
                    {
                        return view.ParsedAddress;
                    }

                    return null;
                }
                else
                {
                    return viewModel.AddressViewModel.ToAddressModel();
                }
            }

            // This is reached only when validation fails.
            MessageWindow.ShowMessage("Invalid address format",
                "The address copied is not in a valid format.",
                MessageWindowIcon.Type.Information,
                MessageWindowType.OK,
                parent,
                DefaultMessageWindowButton.None);

            return null;
        }

        private static bool AddressCanBeParsed(string addressToParse)
        {
            var validator = new RawAddressValidator();
            return validator.Validate(addressToParse);
        }
    }
}
