/*
 * Serves Win32-style message box requests with a MessageWindow: the style bits pick icon and
 * window type, and the answer returns as a Win32 result code.
 */
namespace Sage.WPF.Controls
{
    public class Win32MessageBoxHandler : IWin32MessageBoxHandler
    {
        public int OnDisplayMessage(string text, string caption, int type)
        {
            // Dispatcher.Invoke blocks until the dialog closes, so any calling thread gets the
            // answer synchronously; Application.Current must exist.
            return (int)Win32MessageBoxStyleHelper.ConvertMessageResultToWin32MBResult(System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
                {
                    Caption = caption,
                    Content = text,
                    Icon = Win32MessageBoxStyleHelper.ConvertWin32MBStyleToMessageWindowIconType(type),
                    MessageWindowType = Win32MessageBoxStyleHelper.ConvertWin32MBStyleToMessageWindowType(type)
                });

                messageWindow.ShowDialog();
                return messageWindow.MessageResult;
            }));
        }
    }

}
