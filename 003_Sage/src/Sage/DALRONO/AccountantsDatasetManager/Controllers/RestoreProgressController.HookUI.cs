using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Controllers
{
    internal sealed partial class RestoreProgressController
    {
        public void HookUI(IViewBase viewBase)
        {
            // The view must implement IRestoreProgressView; StartRestore reads its handles and
            // the finished restore closes it through CloseView.
            _view = viewBase as IRestoreProgressView;
            _closeDelegate = _view.CloseView;
            _view.OnControllerInitialised(this);
        }
    }
}
