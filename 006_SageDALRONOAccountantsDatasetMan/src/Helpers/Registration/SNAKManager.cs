using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers.Registration
{
    public class SNAKManager
    {
        /// <summary>
        /// The valid admin activation applied to another version: the same serial number and key,
        /// which the licence service must grant again for that version. Null without a valid one.
        /// </summary>
        public ISNAK GenerateSNAKForVersion(SupportedAccountsVersionNumber targetVersion, ISNAK adminSnak)
        {
            if (adminSnak == null || !adminSnak.IsValid)
            {
                return null;
            }
            return new SNAK(targetVersion, adminSnak.SerialNumber, adminSnak.ActivationKey)
            {
                NoOfSubscriptionCompanies = adminSnak.NoOfSubscriptionCompanies,
                NoOfSubscriptionUsers = adminSnak.NoOfSubscriptionUsers,
            };
        }
    }
}
