/*
 * Mirrors a fixed native block of five equal text buffers; sequential layout with Pack = 1 places
 * them back to back at offsets 0, 11, 22, 33 and 44, for 5 × 11 = 55 bytes with no padding.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_addresssetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText5;
    };
}
