/*
 * Applies exclusive-access rules to a queue file, using one reserved logon name for this tool's
 * own entries. An action is allowed only when the file holds no non-empty entry at all, whoever
 * owns it, so an entry added through AddADMUser also blocks it until RemoveUserForRequest clears
 * it. A missing file counts as empty, while one that cannot be read refuses the action.
 */
using System;
using System.Collections.Generic;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    public class QueueManager
    {
        private const string ADM_USER = "__SageADM__";

        private QueueFile _queueFile;

        public QueueManager(string queueFilePath, SupportedAccountsVersionNumber versionNo)
        {
            _queueFile = new QueueFile(queueFilePath, versionNo);
        }

        public bool CanPerformExclusiveAction(RequestType requestType, out string reason)
        {
            return !IsAnotherMachineLoggedOnForRequest(requestType, out reason);
        }

        public IList<QueueEntry> GetAllNonEmptyQueueEntries()
        {
            return _queueFile.GetAllNonEmptyQueueEntries();
        }

        public QueueResultCode AddADMUser(RequestType requestType, out string error)
        {
            return _queueFile.AddEntry(requestType, ADM_USER, out error);
        }

        public QueueResultCode RemoveUserForRequest(RequestType requestType, out string error)
        {
            return _queueFile.RemoveEntry(requestType, ADM_USER, out error);
        }

        /// <summary>
        /// Any occupied record counts, whatever action it holds; the request type is used only in
        /// the message text.
        /// </summary>
        private bool IsAnotherMachineLoggedOnForRequest(RequestType requestType, out string reason)
        {
            reason = string.Empty;
            IList<QueueEntry> all;
            try
            {
                all = GetAllNonEmptyQueueEntries();
            }
            catch (Exception ex)
            {
                // A queue file that cannot be read may hold anyone, so the action is refused.
                reason = ex.Message;
                return true;
            }
            // The denial names only the first occupied record in file order, giving its display
            // logon name and its station name.
            bool returnValue = all.Count > 0;
            if (returnValue)
            {
                reason = GetExclusiveAccessDeniedMessage(requestType, all[0]);
            }
            return returnValue;
        }

        private string GetExclusiveAccessDeniedMessage(RequestType requestType, QueueEntry queueEntry)
        {
            return string.Format("You cannot access {0} because {1} is logged in on machine {2}.", EnumHelper.GetDescription(requestType), queueEntry.LogonName, queueEntry.StationName);
        }
    }
}
