/*
 * Packs invoice-payment sync state into 42 bytes: a one-byte Char, a four-byte Boolean at 1, a
 * Double at 5, a 25-byte raw text buffer at 13 and a Boolean at 38.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_InvoicePaymentsSetup
    {
        public Char fInvoicePaymentsState;

        public Boolean bSyncEnabled;

        public Double dLastSyncTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public byte[] szLastProcessedTransactionUpdatedDateTime;

        public Boolean bSyncStateEnabled;
    }
}
