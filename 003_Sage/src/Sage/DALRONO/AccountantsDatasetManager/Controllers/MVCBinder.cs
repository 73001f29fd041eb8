/*
 * Connects a view to its controller by having the controller hook itself onto the view's UI; the
 * binder keeps no state.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Controllers
{
    using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

    public sealed class MVCBinder
    {
        public MVCBinder()
        {
        }

        public static void BindViewAndController(IViewBase view, IControllerBase controller)
        {
            controller.HookUI(view);
        }
    }
}
