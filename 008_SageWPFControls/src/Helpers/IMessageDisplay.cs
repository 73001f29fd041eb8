/*
 * Contract for showing a configured message window, optionally owned by a native window handle or
 * a WPF element.
 */
using System;
using System.Windows;

namespace Sage.WPF.Controls.Helpers
{
    public interface IMessageDisplay
    {
        MessageResult DisplayMessage(MessageWindowConfiguration config);
        MessageResult DisplayMessage(MessageWindowConfiguration config, IntPtr? parent);
        MessageResult DisplayMessage(MessageWindowConfiguration config, FrameworkElement frameworkParent);
    }
}
