/*
 * Controller for a restore progress view; StartRestore begins the restore.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IRestoreProgressController:IControllerBase
    {
        void StartRestore();
    }
}
