/*
 * Contract for getting the native window handle behind a WPF content control.
 */
using System;
using System.Windows.Controls;

namespace Sage.WPF.Controls.Helpers
{
    public interface IWindowInteropService
    {
        IntPtr GetWindowHandle(ContentControl view);
    }
}
