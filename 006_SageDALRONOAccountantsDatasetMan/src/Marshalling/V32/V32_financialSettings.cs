using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    /// <summary>
    /// The bool marshals as 4 bytes and the short takes 2, so the record is 6 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_financialSettings
    {
        /// <summary>
        /// Indicates whether closed-ledger tran posting-date validation is enabled.
        /// </summary>
        public bool bEnableClosedLedgerlDateCheck;
        /// <summary>
        /// The closed-ledger check-out date.
        /// </summary>
        public short iClosedLedgerCheckDate;
    }
}
