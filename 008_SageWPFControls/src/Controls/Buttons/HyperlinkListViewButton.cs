/*
 * A Button whose left-button release runs its Command with CommandParameter through the dispatcher
 * from a pool task, pauses the UI thread 500 ms inside that same callback, and marks the release
 * handled.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Sage.WPF.Controls.Controls.Buttons
{
    public class HyperlinkListViewButton : System.Windows.Controls.Button
    {
        public HyperlinkListViewButton()
        {
            // Removing first keeps exactly one subscription.
            this.PreviewMouseLeftButtonUp -= HyperlinkListViewButton_PreviewMouseLeftButtonUp;
            this.PreviewMouseLeftButtonUp += HyperlinkListViewButton_PreviewMouseLeftButtonUp;
        }

        private void HyperlinkListViewButton_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Task.Run(() =>
            {
                // Invoke marshals back to the UI thread, where Command runs.
                this.Dispatcher.Invoke(() =>
                {
                    if (this.Command != null)
                        this.Command.Execute(CommandParameter);
                    System.Threading.Tasks.Task.Delay(500).Wait();
                });
            });

            // Set synchronously, before the queued task runs, so later handlers that skip handled
            // events never see this release.
            e.Handled = true;
        }
    }
}
