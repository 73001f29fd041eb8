/*
 * Holds the caption shown beside each address field, and every caption ends in a colon. Defaults
 * come from localized resources. The five-argument constructor replaces a default only when the
 * matching argument has non-blank text, and trims that text first.
 */
using Sage.WPF.Controls.Properties;

namespace Sage.WPF.Controls.Controls.AddressParser.Model
{
    public class AddressLabels
    {
        public string Street1 { get; set; } = $"{Resources.Street1}:";
        public string Street2 { get; set; } = $"{Resources.Street2}:";
        public string Town { get; set; } = $"{Resources.Town}:";
        public string County { get; set; } = $"{Resources.Country}:";
        public string PostCode { get; set; } = $"{Resources.Postcode}:";

        public AddressLabels(string street1, string street2, string town, string county, string postcode)
        {
            // Example: town "  City " becomes "City:", while a null or whitespace argument keeps
            // the resource default.
            if (!string.IsNullOrWhiteSpace(street1))
                Street1 = $"{street1.Trim()}:";
            if (!string.IsNullOrWhiteSpace(street2))
                Street2 = $"{street2.Trim()}:";
            if (!string.IsNullOrWhiteSpace(town))
                Town = $"{town.Trim()}:";
            if (!string.IsNullOrWhiteSpace(county))
                County = $"{county.Trim()}:";
            if (!string.IsNullOrWhiteSpace(postcode))
                PostCode = $"{postcode.Trim()}:";
        }

        public AddressLabels()
        {
        }
    }
}
