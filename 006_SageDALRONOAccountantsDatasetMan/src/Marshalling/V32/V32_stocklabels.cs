/*
 * Mirrors a packed native block of three 11-byte buffers, 33 bytes in all, at offsets 0, 11 and 22
 * with no padding between them.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_stocklabels
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText3;
    };
}
