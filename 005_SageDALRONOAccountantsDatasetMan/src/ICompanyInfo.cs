/*
 * Describes one company dataset: its paths, contact details, financial year, version, feature
 * flags and a CSV form, plus the operations that act on it. Restore, delete and Accountant Link
 * each have an Add call to put the user in a queue and a matching Remove call, mirroring the three
 * RequestType members.
 */
using System.Collections.Generic;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface ICompanyInfo
    {
        bool IsDriveEnabled { get; }
        bool IsRecording { get; }
        string CompanyName { get; }
        string Watermark { get; }
        string CompanyPath { get; }
        string ACCDATAPath { get; }
        string QUEUEDTAPath { get; }
        string Recording { get; }
        string Drive { get; }
        string BankCloud { get; }
        string PI { get; }
        string MTD { get; }
        IAddress Address { get; }
        string Email { get; }
        string Telephone { get; }
        string Fax { get; }
        string Website { get; }
        string ContactName { get; }
        int FinancialYearMonth { get; }
        int FinancialYear { get; }
        string FinancialYearString { get; }
        string UniqueID { get; }
        SupportedAccountsVersionNumber VersionNo { get; }
        string FullWatermarkedVersion { get; }
        bool MTDEnabled { get; }
        bool CloudConnected { get; }
        bool AutoEntry { get; }

        string ToCSVString();

        /// <summary>
        /// Each check returns a bool and reports its reason through the out string.
        /// </summary>
        bool CanPerformRestore(out string reason);
        bool CanPerformDelete(out string reason);
        IList<string> GetLoggedOnUsers();
        /// <summary>
        /// Only the Add calls carry an out error string. The Remove calls report just a
        /// QueueResultCode, such as SuccessfullyRemovedUser or FailedToRemoveUser.
        /// </summary>
        QueueResultCode AddADMUserToQueueForRestore(out string error);
        QueueResultCode RemoveADMUserFromQueueForRestore();
        QueueResultCode AddADMUserToQueueForDelete(out string error);
        QueueResultCode RemoveADMUserFromQueueForDelete();
        QueueResultCode AddADMUserToQueueForAccLink(out string error);
        QueueResultCode RemoveADMUserFromQueueForAccLink();

        bool Delete(out string error);
    }
}
