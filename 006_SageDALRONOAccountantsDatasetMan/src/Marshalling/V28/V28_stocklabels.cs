/*
 * Three fixed 11-byte text buffers packed back to back, 33 bytes. The marshaller copies them as
 * raw bytes and leaves any decoding to the caller.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_stocklabels
    {
        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText1;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText2;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText3;
    }
}
