/*
 * Packed two-field settings record: a bool marshalled as a 4-byte BOOL, then a short, 6 bytes in
 * all.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_financialSettings
    {
        /// bool
        public bool bEnableClosedLedgerlDateCheck;

        /// short
        public short iClosedLedgerCheckDate;
    }
}
