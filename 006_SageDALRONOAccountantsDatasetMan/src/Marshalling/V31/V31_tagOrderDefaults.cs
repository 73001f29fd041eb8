/*
 * Fixed, unpadded layout for order defaults: the 8-byte double sits at offset 0, szCarriageNomCode
 * starts at offset 8, and iCarriageTaxCode follows at offset 17.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_tagOrderDefaults
    {
        public Double dfCarriageNet;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
        public byte[] szCarriageNomCode;

        public Int32 iCarriageTaxCode;

        public Int32 iCarriageDept;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
        public byte[] szGlobalNomCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
        public byte[] szGlobalDetails;

        public Int32 iGlobalTaxCode;

        public Int32 iGlobalDept;

    }
}
