/*
 * Possible results of a displayed message: OK, Yes, No or Cancel.
 */
namespace Sage.WPF.Controls
{
    public enum MessageResult
    {
        OK,
        Yes,
        No,
        Cancel
    }
}
