/*
 * Three states: not running, running, or running with a modal dialog open.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum AccountsRunningState
    {
        NotRunning,
        Running,
        RunningWithModalDialogOpen,
    }
}
