using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Sage.WPF.Controls.Controls.Windows
{
    public static class WindowScreenPosition
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hwnd, out RECT rect);

        /// <summary>
        /// Makes the native window the owner and opens the window at its top-left corner; with no
        /// native parent, or one whose position can't be read, the window opens centred on the
        /// screen.
        /// </summary>
        public static void SetWindowToNativeParentTopLeft(Window window, IntPtr? parent)
        {
            if (parent.HasValue && parent.Value != IntPtr.Zero && GetWindowRect(parent.Value, out var rect))
            {
                new WindowInteropHelper(window).Owner = parent.Value;
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                window.Left = rect.Left;
                window.Top = rect.Top;
            }
            else
            {
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
        }
    }
}
