/*
 * Plain data holder for one parsed address: two street lines, town, county and postcode, each a
 * settable string.
 */
namespace Sage.WPF.Controls.Controls.AddressParser.Model
{
    public class Address
    {
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Town { get; set; }
        public string County { get; set; }
        public string PostCode { get; set; }
    }
}
