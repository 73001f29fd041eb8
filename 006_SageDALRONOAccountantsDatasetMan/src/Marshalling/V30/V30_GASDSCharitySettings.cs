/*
 * Packs three double limits after a four-byte Boolean into 28 bytes; with Pack = 1 the doubles sit
 * at offsets 4, 12 and 20 without eight-byte alignment.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_GASDSCharitySettings
    { 
        public Boolean bEligible; 
        public Double dfAnnualEntitlement; 
        public Double dfMaxIndividualDonation; 
        public Double dfMaxAggregateDonation; 
    }
}
