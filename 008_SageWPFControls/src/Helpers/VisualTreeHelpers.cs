using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Sage.WPF.Controls.Helpers
{
    public static class VisualTreeHelpers
    {
        /// <summary>
        /// Focuses the element once the dispatcher has finished the pending layout and input work,
        /// so it also works for an element that is only just being shown.
        /// </summary>
        public static void DelayedFocus(UIElement element)
        {
            element.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
            {
                element.Focus();
                Keyboard.Focus(element);
            }));
        }
    }
}
