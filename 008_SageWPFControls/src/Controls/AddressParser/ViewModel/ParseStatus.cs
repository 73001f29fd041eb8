/*
 * Outcome of matching: no text lines, every line matched, or only some.
 */
namespace Sage.WPF.Controls.Controls.AddressParser.ViewModel
{
    public enum ParseStatus
    {
        None,
        Full,
        Partial
    }
}
