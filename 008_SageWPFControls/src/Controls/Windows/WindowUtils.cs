using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Sage.WPF.Controls.Controls.Windows
{
    public static class WindowUtils
    {
        private const uint SC_CLOSE = 0xF060;
        private const uint MF_BYCOMMAND = 0x0;
        private const uint MF_ENABLED = 0x0;
        private const uint MF_GRAYED = 0x1;

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hwnd, bool revert);
        [DllImport("user32.dll")]
        private static extern bool EnableMenuItem(IntPtr menu, uint item, uint enable);

        /// <summary>
        /// Enables or greys the window's close (x) button through its system menu. Before the window
        /// has a handle the change waits until the handle is made.
        /// </summary>
        public static void EnableCloseButton(Window window, bool enabled)
        {
            IntPtr hwnd = new WindowInteropHelper(window).Handle;
            if (hwnd == IntPtr.Zero)
            {
                window.SourceInitialized += (s, e) => EnableCloseButton(window, enabled);
                return;
            }

            EnableMenuItem(GetSystemMenu(hwnd, false), SC_CLOSE, MF_BYCOMMAND | (enabled ? MF_ENABLED : MF_GRAYED));
        }
    }
}
