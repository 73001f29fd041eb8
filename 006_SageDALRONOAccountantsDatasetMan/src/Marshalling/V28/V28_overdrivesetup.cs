/*
 * Packed sync status record: a 4-byte BOOL, a double at offset 4, then two one-byte ANSI chars at
 * 12 and 13, 14 bytes in total.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_overdrivesetup
    {
        /// bool
        public bool bOverdriveEnabled;

        /// double
        public double dLastSyncTime;

        /// char
        public char cSyncStatus;

        /// char
        public char cLastOverdriveErrorCode;
    }
}
