/*
 * How the help window was opened: function key, banner, menu or unknown.
 */
namespace Sage.WPF.Controls.Controls.Windows.GlobalHelpWindow
{
    public enum GetHelpLaunchMethod
    {
        Unknown,
        FunctionKey,
        Banner,
        Menu
    }
}
