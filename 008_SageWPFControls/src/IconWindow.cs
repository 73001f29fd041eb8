/*
 * Removes title-bar buttons from a BaseWindow by editing its Win32 window style once the native
 * handle exists. OnSourceInitialized calls RemoveResizeButtons before the base handler. That
 * method builds an AND mask from the two dependency properties, reads the current style and writes
 * it back with the masked bits cleared.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Sage.WPF.Controls.Controls.Windows;

namespace Sage.WPF.Controls
{
    // window body constructed from BaseWindow
    public class IconWindow : BaseWindow
    {
        public bool AllowMaximise
        {
            get { return (bool)GetValue(AllowMaximiseProperty); }
            set { SetValue(AllowMaximiseProperty, value); }
        }
        public bool AllowClose
        {
            get { return (bool)GetValue(AllowCloseProperty); }
            set { SetValue(AllowCloseProperty, value); }
        }
        /// <summary>
        /// Defaults to false, so the maximise box is removed unless a caller sets this to true.
        /// </summary>
        public static readonly DependencyProperty AllowMaximiseProperty = DependencyProperty.Register(
            "AllowMaximise", typeof(bool), typeof(IconWindow),
            new PropertyMetadata(false));

        public static readonly DependencyProperty AllowCloseProperty = DependencyProperty.Register(
            "AllowClose", typeof(bool), typeof(IconWindow),
            new PropertyMetadata(true));

        private const int GWL_STYLE = -16;
        private const int WS_MAXIMISEBOX = 0x10000;
        private const int WS_MINIMISEBOX = 0x20000;
        private const int WS_SYSMENU = 0x00080000;

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int newStyle);
        private void RemoveResizeButtons()
        {
            IntPtr hwnd = new WindowInteropHelper(this).Handle;

            // The minimise bit is cleared in every case. For example, a style holding both boxes
            // (0x30000) ends with neither when AllowMaximise is false, and keeps 0x10000 when it
            // is true.
            int negWsMinimizeboxWsMaximizeboxShifted = ~(WS_MINIMISEBOX);
            if (!AllowMaximise)
            {
                negWsMinimizeboxWsMaximizeboxShifted = negWsMinimizeboxWsMaximizeboxShifted & ~(WS_MAXIMISEBOX);
            }

            // Clearing WS_SYSMENU removes the system menu, and the close button goes with it.
            if (!AllowClose)
            {
                negWsMinimizeboxWsMaximizeboxShifted = negWsMinimizeboxWsMaximizeboxShifted & ~(WS_SYSMENU);
            }

            var windowLong = GetWindowLong(hwnd, GWL_STYLE);

            SetWindowLong(hwnd, GWL_STYLE, windowLong & negWsMinimizeboxWsMaximizeboxShifted);
        }

        /// <summary>
        /// Runs after the HWND is created but before the window is first shown, so the style is
        /// already in place on display.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            RemoveResizeButtons();
            base.OnSourceInitialized(e);
        }
    }
}
