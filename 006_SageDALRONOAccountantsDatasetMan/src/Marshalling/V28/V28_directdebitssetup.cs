/*
 * Holds the direct debit settings block as a packed native layout, with flags, double values,
 * fixed-length byte text buffers and short codes in the exact order the unmanaged record stores
 * them. Field order is the layout, so reordering, inserting or retyping any field shifts every
 * later offset.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    /// <summary>
    /// With no padding, each bool is marshalled by default as a 4-byte Win32 BOOL and the char as
    /// one ANSI byte, giving 464 bytes. The private cMandateProvider is still marshalled and takes
    /// its byte at offset 379, between the 256-byte email buffer and the run of eight doubles.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_directdebitssetup
    {
        /// bool
        public bool bDirectDebitsEnabled;

        /// double
        public double dLastSyncedDate;

        /// bool
        public bool bAutoReconcileDirectDebitTransactions;

        /// char[38]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountID;

        /// char[38]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szCompanyID;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szHoldingBankRefn;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominatedBankRefn;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szFeesNominalRefn;

        /// short
        public short iFeesTaxCode;

        /// short
        public short iChargeDays;

        /// char[256]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szDirectDebitSetupEmail;

        /// char
        private char cMandateProvider;

        /// double
        public double dDirectDebitSetupDate;

        /// double
        public double dSettlementsLatestCreatedDate;

        /// double
        public double dTimeToQueryMandatesFrom;

        /// double
        public double dTimeToQueryPaymentsFrom;

        /// double
        public double dMandatesLatestCreatedDate;

        /// double
        public double dPaymentsLatestCreatedDate;

        /// double
        public double dUnmatchedMandatesEarliestCreatedDate;

        /// double
        public double dUnmatchedPaymentsEarliestCreatedDate;

        /// bool
        public bool bAutoPostSettlementBankTransfer;

        /// double
        public double dExternalIntegrationOriginMandatesLatestRequestedDate;

        /// double
        public double dExternalIntegrationOriginUnmatchedMandatesEarliestRequestedDate;
    }
}
