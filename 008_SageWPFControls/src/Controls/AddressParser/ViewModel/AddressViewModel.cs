/*
 * Holds the line chosen for each of the five address fields and keeps each AddressLine's Matched
 * flag and AddressType in step with those choices. Every setter routes through AssignStreetLine
 * and then raises a change notification, even when the value was ignored. ToAddressModel turns the
 * choices into an Address, giving empty text for unset fields and for the Skip and Empty markers.
 */
using Sage.WPF.Controls.Controls.AddressParser.Model;
using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls.Controls.AddressParser.ViewModel
{
    public class AddressViewModel : ObservableObject
    {
        private AddressLine _street1;
        private AddressLine _street2;
        private AddressLine _town;
        private AddressLine _county;
        private AddressLine _postcode;

        public AddressLine Street1
        {
            get => _street1;
            set
            {
                AssignStreetLine(ref _street1, value , AddressLineType.Street1);
                RaisePropertyChangedEvent(nameof(Street1));
            }
        }

        public AddressLine Street2
        {
            get => _street2;
            set
            {
                AssignStreetLine(ref _street2, value, AddressLineType.Street2);
                RaisePropertyChangedEvent(nameof(Street2));
            }
        }

        public AddressLine Town
        {
            get => _town;
            set
            {
                AssignStreetLine(ref _town, value, AddressLineType.Town);
                RaisePropertyChangedEvent(nameof(Town));
            }
        }

        public AddressLine County
        {
            get => _county;
            set
            {
                AssignStreetLine(ref _county, value, AddressLineType.County);
                RaisePropertyChangedEvent(nameof(County));
            }
        }

        public AddressLine PostCode
        {
            get => _postcode;
            set
            {
                AssignStreetLine(ref _postcode, value, AddressLineType.PostCode);
                RaisePropertyChangedEvent(nameof(PostCode));
            }
        }

        /// <summary>
        /// A null value changes nothing. A Skip or Empty marker replaces a field only when it
        /// already holds a line, and that line is released; on a null field the marker is dropped.
        /// A real line releases the old one, takes the field's type and is marked Matched. A line
        /// already held by another field stays there too.
        /// </summary>
        private void AssignStreetLine(ref AddressLine source, AddressLine destination, AddressLineType addressLineType)
        {
            if (destination != null)
            {
                if (destination.AddressType == AddressLineType.Skip || destination.AddressType == AddressLineType.Empty)
                {
                    if (source != null)
                    {
                        source.Matched = false;
                        source = destination;
                    }
                }
                else
                {
                    // Release comes before marking, so reassigning the same line still leaves it
                    // Matched.
                    if (source != null)
                        source.Matched = false;
                    source = destination;
                    source.AddressType = addressLineType;
                    source.Matched = true;
                }
            }
        }

        public Address ToAddressModel()
        {
            return new Address
            {
                Street1 = GetAddressLineContentOrEmpty(Street1),
                Street2 = GetAddressLineContentOrEmpty(Street2),
                Town = GetAddressLineContentOrEmpty(Town),
                County = GetAddressLineContentOrEmpty(County),
                PostCode = GetAddressLineContentOrEmpty(PostCode)
            };
        }

        /// <summary>
        /// Null and marker lines give empty text, so the Skip caption never reaches the Address.
        /// </summary>
        private string GetAddressLineContentOrEmpty(AddressLine addressLine)
        {
            var value = string.Empty;

            if (addressLine != null)
                value = addressLine.AddressType == AddressLineType.Skip || addressLine.AddressType == AddressLineType.Empty ? string.Empty : addressLine.Content;

            return value;
        }
    }
}
