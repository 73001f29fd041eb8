/*
 * Three fixed 11-byte text buffers laid out back to back with no padding, 33 bytes in all, copied
 * as raw bytes with no string conversion.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_nominalsetup
    {
        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis1;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis2;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis3;
    }
}
