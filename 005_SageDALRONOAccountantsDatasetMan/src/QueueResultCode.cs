/*
 * Outcomes of queue add and remove calls; UserNotPresent is 0, the default.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum QueueResultCode
    {
        UserNotPresent,
        SuccessfullyAddedUser,
        FailedToAddUser,
        SuccessfullyRemovedUser,
        FailedToRemoveUser,
    }
}
