/*
 * Holds carriage and global order defaults as a packed binary record, pairing each nominal code
 * buffer with a tax code and a department integer.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Pack = 1 leaves no padding: dfCarriageNet takes 8 bytes and szCarriageNomCode 9, so
    /// iCarriageTaxCode starts at offset 17.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable()]
    public struct V29_tagOrderDefaults
    {
        /// double
        public double dfCarriageNet;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCarriageNomCode;

        /// int
        public int iCarriageTaxCode;

        /// int
        public int iCarriageDept;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szGlobalNomCode;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szGlobalDetails;

        /// int
        public int iGlobalTaxCode;

        /// int
        public int iGlobalDept;
    }
}
