/*
 * Tests the address parser: how pasted text is split into lines and matched to street, town,
 * county and postcode, which parse status results, how the matching dialog's clear and apply
 * commands change the address, and which pasted text the validator accepts.
 */
using Sage.WPF.Controls.Controls.AddressParser.Model;
using Sage.WPF.Controls.Controls.AddressParser.ViewModel;
using Xunit;

namespace WpfControls.Tests
{
    public class AddressParsingTests
    {
        [Fact]
        public void PastedAddressIsSplitIntoItsFields()
        {
            // Lines are split on CRLF, and the first line is split again at its comma, giving the
            // two street fields; case is kept as typed.
            var viewModel = new AddressMatchingViewModel(new AddressLabels(), "Unit 4, Mill Lane\r\nLeeds\r\nwest yorkshire\r\nls1 4ab");

            var address = viewModel.AddressViewModel.ToAddressModel();

            Assert.Equal(ParseStatus.Full, viewModel.GetParseStatus());
            Assert.Equal("Unit 4", address.Street1);
            Assert.Equal("Mill Lane", address.Street2);
            Assert.Equal("Leeds", address.Town);
            Assert.Equal("west yorkshire", address.County);
            Assert.Equal("ls1 4ab", address.PostCode);
        }

        // Postcode, county and town lines are found by content first; the street fields then take
        // the lines at their own positions when those are still free. Lines left over make the
        // parse partial, and the user is then asked to match them.
        [Theory]
        [InlineData("1 High Street, Bristol, BS1 5TR", ParseStatus.Full, "1 High Street|||Bristol|BS1 5TR")]
        [InlineData("SW1A 1AA\nFlat 2\n10 Church Road\nYork", ParseStatus.Partial, "|Flat 2|York||SW1A 1AA")]
        [InlineData("a\nb\nc\nd\ne\nf", ParseStatus.Partial, "a|b|c|d|e")]
        public void LinesAreMatchedByContentThenByPosition(string pasted, ParseStatus status, string expected)
        {
            var viewModel = new AddressMatchingViewModel(new AddressLabels(), pasted);
            var address = viewModel.AddressViewModel.ToAddressModel();

            Assert.Equal(status, viewModel.GetParseStatus());
            // Second case: "SW1A 1AA" is the postcode and "York" the town by content; "Flat 2" at
            // position 2 takes Street2, Street1's position holds the postcode, and "10 Church
            // Road" is left over, hence Partial.
            Assert.Equal(expected, string.Join("|", address.Street1, address.Street2, address.Town, address.County, address.PostCode));
        }

        [Fact]
        public void MatchingDialogClearsThenAppliesTheChosenLines()
        {
            var viewModel = new AddressMatchingViewModel(new AddressLabels(), "a\nb\nc\nd\ne\nf");
            var closed = false;
            // Apply signals that the dialog should close through this callback.
            viewModel.CloseAction = () => closed = true;

            viewModel.ClearAddressCommand.Execute(null);
            Assert.Equal(string.Empty, viewModel.AddressViewModel.ToAddressModel().Street1);

            // Index 5 is "f", the sixth pasted line, which no field took by position.
            viewModel.AddressViewModel.Street1 = viewModel.AddressLines[5];
            viewModel.ApplyAddressCommand.Execute(null);

            Assert.True(closed);
            // After the clear, only the chosen line is applied, so Town stays empty.
            Assert.Equal("f", viewModel.ParsedAddress.Street1);
            Assert.Equal(string.Empty, viewModel.ParsedAddress.Town);
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData("1 Rd", false)]
        [InlineData("12 High Street", false)]
        [InlineData("12 High Street, Leeds", true)]
        [InlineData("12 High Street\nLeeds", true)]
        public void OnlyTextOfTwoOrMoreLinesCanBeParsed(string pasted, bool valid)
        {
            // Null and single lines are refused; a comma or a line break making two lines is
            // enough to be accepted.
            Assert.Equal(valid, new RawAddressValidator().Validate(pasted));
        }
    }
}
