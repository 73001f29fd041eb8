/*
 * Order carriage and global defaults as a packed native record of one double, fixed byte buffers
 * and 4-byte int codes.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    /// <summary>
    /// Offsets: the double (8), 9 bytes (17), two ints (25), 9 and 61 bytes (95) and two ints, 103
    /// bytes. The tax codes here are 4-byte ints, unlike the short tax codes in the other setup
    /// records.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_tagOrderDefaults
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
