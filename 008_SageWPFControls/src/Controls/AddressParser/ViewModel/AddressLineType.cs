/*
 * Role of a candidate address line: one of the five fields, or a marker state.
 */
namespace Sage.WPF.Controls.Controls.AddressParser.ViewModel
{
    public enum AddressLineType
    {
        Street1,
        Street2,
        Town,
        County,
        PostCode,
        Skip,
        NotSet,
        Empty
    }
}
