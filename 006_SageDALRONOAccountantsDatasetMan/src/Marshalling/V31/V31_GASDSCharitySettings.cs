/*
 * A four-byte default-marshalled bool followed by three doubles, packed to 28 bytes with the
 * doubles at offsets 4, 12 and 20.
 */
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_GASDSCharitySettings
    {
        public bool bEligible;
        public double dfAnnualEntitlement;
        public double dfMaxIndividualDonation;
        public double dfMaxAggregateDonation;
    }
}
