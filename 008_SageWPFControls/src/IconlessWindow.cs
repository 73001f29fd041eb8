/*
 * Shows a BaseWindow with no caption icon and, by default, with no minimise or maximise boxes.
 * OnSourceInitialized runs once the native handle exists. It always strips the icon, and strips
 * the resize boxes only when the constructor flag asks for it. The Loaded handler hands off to the
 * view model when the DataContext implements IViewModel. Changes to WindowCloseEnabled are passed
 * on to WindowUtils.EnableCloseButton.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Sage.WPF.Controls.Controls.Windows;
using Sage.WPF.Controls.Helpers;
using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls
{
    public class IconlessWindow : BaseWindow
    {
        // The window close - x - button is always available for the user to use.  This option lets the developer decide if it will remain enabled or not.
        // This is here because we may need to know, at the view model level, if it is enabled or not - and because we may also want to change it dynamically.
        public bool WindowCloseEnabled
        {
            get { return (bool)GetValue(WindowCloseEnabledProperty); }
            set { SetValue(WindowCloseEnabledProperty, value); }
        }

        public bool AllowMaximise {
            get { return (bool)GetValue(AllowMaximiseProperty); }
            set { SetValue(AllowMaximiseProperty, value); }
        }
        /// <summary>
        /// No default is given, so the value starts as false; the callback fires only when the
        /// value changes.
        /// </summary>
        public static readonly DependencyProperty WindowCloseEnabledProperty = DependencyProperty.Register(
            "WindowCloseEnabled", typeof(bool), typeof(IconlessWindow),
            new PropertyMetadata((o, e) => (o as IconlessWindow)?.OnWindowCloseEnabledChanged((bool) e.NewValue)));
        /// <summary>
        /// Read only during OnSourceInitialized, and only when _shouldHideResizeButtons is true.
        /// </summary>
        public static readonly DependencyProperty AllowMaximiseProperty = DependencyProperty.Register(
            "AllowMaximise", typeof(bool), typeof(IconlessWindow),
            new PropertyMetadata(false));

        private const int GWL_EXSTYLE = -20;
        private const int GWL_STYLE = -16;
        private const int WS_EX_DLGMODALFRAME = 0x1;
        private const int WS_MAXIMISEBOX = 0x10000;
        private const int WS_MINIMISEBOX = 0x20000;

        private const int SWP_NOSIZE = 0x1;
        private const int SWP_NOMOVE = 0x2;
        private const int SWP_NOZORDER = 0x4;
        private const int SWP_FRAMECHANGED = 0x0020; /* The frame changed: send WM_NCCALCSIZE */

        private const int WM_SETICON = 0x0080;
        private const int ICON_SMALL = 0;
        private const int ICON_BIG = 1;

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int newStyle);
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        private static extern bool SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int x, int y, int width, int height, uint flags);
        [DllImport("User32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Fixed at construction; the parameterless constructor passes true.
        /// </summary>
        private readonly bool _shouldHideResizeButtons;

        public IconlessWindow() : this(true)
        {
        }

        public IconlessWindow(bool shouldHideResizeButtons)
        {
            _shouldHideResizeButtons = shouldHideResizeButtons;
            Loaded += IconlessWindow_Loaded;
        }

        /// <summary>
        /// Needs a window whose HWND already exists, because WindowInteropHelper.Handle is zero
        /// before that.
        /// </summary>
        public static void RemoveIcon(Window window)
        {
            IntPtr hwnd = new WindowInteropHelper(window).Handle;
            int style = GetWindowLong(hwnd, GWL_EXSTYLE);
            // The modal-frame bit is ORed in, so the other extended style bits stay as they were.
            SetWindowLong(hwnd, GWL_EXSTYLE, style | WS_EX_DLGMODALFRAME);
            
            // WM_SETICON with a zero handle, sent for both the small and the big slot, clears any
            // icon already assigned.
            SendMessage(hwnd, WM_SETICON, (IntPtr)ICON_SMALL, IntPtr.Zero);
            SendMessage(hwnd, WM_SETICON, (IntPtr)ICON_BIG, IntPtr.Zero);

            // SWP_NOMOVE and SWP_NOSIZE make the zero position and size ignored. SWP_FRAMECHANGED
            // makes Windows recompute the frame so the new style shows.
            SetWindowPos(hwnd, IntPtr.Zero, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER | SWP_FRAMECHANGED);
        }

        private void RemoveResizeButtons(Window window)
        {
            IntPtr hwnd = new WindowInteropHelper(window).Handle;

            // Minimise is always cleared, and maximise is cleared too unless AllowMaximise is
            // true; a style holding 0x30000 keeps only 0x10000 when it is true.
            int negWsMinimizeboxWsMaximizeboxShifted = ~(WS_MINIMISEBOX);
            if (!AllowMaximise) {
                negWsMinimizeboxWsMaximizeboxShifted = negWsMinimizeboxWsMaximizeboxShifted & ~(WS_MAXIMISEBOX);
            }

            var windowLong = GetWindowLong(hwnd, GWL_STYLE);

            SetWindowLong(hwnd, GWL_STYLE, windowLong & negWsMinimizeboxWsMaximizeboxShifted);
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            RemoveIcon(this);
            if (_shouldHideResizeButtons)
            {
                RemoveResizeButtons(this);
            }
            base.OnSourceInitialized(e);
        }

        /// <summary>
        /// The view model's OnLoadedAsync is awaited; nothing happens when the DataContext is null
        /// or is not an IViewModel.
        /// </summary>
        protected async void IconlessWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as IViewModel;

            if (viewModel != null)
            {
                await viewModel.OnLoadedAsync();
            }
        }

        private void OnWindowCloseEnabledChanged(bool enabled)
        {
            WindowUtils.EnableCloseButton(this, enabled);
        }
    }
}
