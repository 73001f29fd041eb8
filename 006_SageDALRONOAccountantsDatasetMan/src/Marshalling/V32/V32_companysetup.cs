/*
 * Mirrors a packed native block of six fixed 61-byte text buffers followed by one double, 6 × 61 +
 * 8 = 374 bytes in all. With Pack = 1 the double sits at offset 366 and no padding is inserted
 * before it.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_companysetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress5;
        public double dfAnnualTurnover;
    };
}
