using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Gasds Charity Settings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_GASDSCharitySettings
    {
        /// <summary>
        /// If set, charity is eligible for gasds license.
        /// </summary>
        public bool bEligible;

        /// <summary>
        /// The charity annual entitlement.
        /// </summary>
        public double dfAnnualEntitlement;

        /// <summary>
        /// The maximum individual donation for this charity.
        /// </summary>
        public double dfMaxIndividualDonation;

        /// <summary>
        /// The maximum annual aggregate donation for this charity.
        /// </summary>
        public double dfMaxAggregateDonation;
    }
}
