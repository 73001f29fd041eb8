using System;
using System.IO;
using LicenceService;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers.Registration
{
    /// <summary>
    /// A serial number and activation key for one version. It is valid only when the licence
    /// service grants a licence for them, and what it allows is what the service grants.
    /// </summary>
    public class SNAK : ISNAK
    {
        private readonly Licence _licence;

        public SNAK(SupportedAccountsVersionNumber versionNo, string serialNumber, string activationKey)
        {
            Version = versionNo;
            SerialNumber = serialNumber;
            ActivationKey = activationKey;
            if (!string.IsNullOrEmpty(serialNumber) && !string.IsNullOrEmpty(activationKey))
            {
                string message;
                _licence = LicenceServiceClient.RequestLicence((int)versionNo, serialNumber, activationKey, false, out message);
            }
        }

        public SupportedAccountsVersionNumber Version { get; private set; }
        public string SerialNumber { get; private set; }
        public string ActivationKey { get; private set; }
        public bool IsValid => _licence != null;
        public short NoOfCompanies => _licence == null ? (short)0 : _licence.Companies;
        public short NoOfUsers => _licence == null ? (short)0 : _licence.Users;
        public short NoOfSubscriptionCompanies { get; set; }
        public short NoOfSubscriptionUsers { get; set; }
        public ushort Seed => _licence == null ? (ushort)0 : _licence.Seed;
        public short Type => _licence == null ? (short)0 : _licence.Type;
        public ushort Program => _licence == null ? (ushort)0 : _licence.Program;

        /// <summary>
        /// Writes this activation as the version's sage.usr; a subscription (type 3) writes its
        /// subscription counts.
        /// </summary>
        public bool WriteToUSRFile(string usrFilePath)
        {
            try
            {
                bool subscription = Type == 3;
                USRFile.Write(usrFilePath, SerialNumber, ActivationKey, subscription ? NoOfSubscriptionCompanies : NoOfCompanies,
                    subscription ? NoOfSubscriptionUsers : NoOfUsers, Seed, Type, Program);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
