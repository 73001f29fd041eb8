/*
 * Base view contract, which receives an IControllerBase through OnControllerInitialised.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IViewBase
    {
        void OnControllerInitialised(IControllerBase controller);
    }
}
