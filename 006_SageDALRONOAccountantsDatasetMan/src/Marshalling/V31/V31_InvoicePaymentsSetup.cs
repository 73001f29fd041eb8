/*
 * Packed sync state of 42 bytes: a one-byte char at 0, a four-byte bool at 1, a double at 5, a
 * 25-byte buffer at 13 and another bool at 38.
 */
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_InvoicePaymentsSetup
    {
        public char fInvoicePaymentsState;
        public bool bSyncEnabled;
        public double dLastSyncTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public byte[] szLastProcessedTransactionUpdatedDateTime;
        public bool bSyncStateEnabled;
}
}
