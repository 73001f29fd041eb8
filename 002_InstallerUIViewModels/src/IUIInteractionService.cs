using System;

namespace InstallerUI
{
    /// <summary>
    /// What the view models need of the window that shows them.
    /// </summary>
    public interface IUIInteractionService
    {
        IntPtr GetMainWindowHandle();

        void RunOnUIThread(Action action);
    }
}
