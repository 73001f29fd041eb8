namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IControllerBase
    {
        /// <summary>
        /// Associate a UI with this controller.  Typically the lifetime of a UI is the
        /// same as the lifetime of the controller but the controller must work even if there
        /// is no UI (e.g. a console application manipulating the ADM via a controller)
        /// </summary>
        /// <param name="viewBase">The UI to hook - must support IViewBase</param>
        void HookUI(IViewBase viewBase);

        /// <summary>
        /// As per HookUI, but removes the UI.
        /// </summary>
        void UnHookUI();
    }
}
