/*
 * Contract for handling a Win32-style message box request from its text, caption and integer type.
 */
namespace Sage.WPF.Controls
{
    public interface IWin32MessageBoxHandler
    {
        int OnDisplayMessage(string text, string caption, int type);
    }
}
