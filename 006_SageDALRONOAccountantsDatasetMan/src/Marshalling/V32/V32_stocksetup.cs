/*
 * Mirrors a packed 39-byte native block of stock defaults: two 9-byte buffers, three shorts,
 * another 9-byte buffer, a uint at offset 33 and a final short at offset 37.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_stocksetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominalCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szUnits;
        public short iDepartment;
        public short iTaxCode;
        public short iCategory;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szPurchaseNominalCode;
        public uint iECSalesNarrativeID;
        public short iDefaultItemType;
    };
}
