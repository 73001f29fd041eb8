/*
 * Which message window button, if any, acts as the default.
 */
namespace Sage.WPF.Controls
{
    public enum DefaultMessageWindowButton
    {
        None,
        YesButton,
        NoButton,
        OkButton
    }
}
