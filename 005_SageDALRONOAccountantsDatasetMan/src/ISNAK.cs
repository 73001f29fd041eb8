/*
 * Serial number, activation key, seed, type and licence counts for one accounts version, with a
 * validity flag and a write to a USR file. Only the subscription counts have setters.
 */
using System;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface ISNAK
    {
        SupportedAccountsVersionNumber Version { get; }

        string SerialNumber { get; }
        
        string ActivationKey { get; }

        bool IsValid { get; }

        short NoOfCompanies { get; }

        short NoOfUsers { get; }

        short NoOfSubscriptionCompanies { get; set; }

        short NoOfSubscriptionUsers { get; set; }

        UInt16 Seed { get; }

        short Type { get; }

        UInt16 Program { get; }

        bool WriteToUSRFile(string usrFilePath);
    }
}
