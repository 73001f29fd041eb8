/*
 * Mirrors a fixed-size native delivery address record so it can be copied to or from unmanaged
 * memory with the Marshal class. Every text field is a raw byte buffer of fixed length, and
 * marshalling does no string conversion, so callers encode and decode the bytes themselves.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    /// <summary>
    /// Pack = 1 removes all padding, so the native size is the plain sum: six 61-byte buffers
    /// (366), two of 256 (878), two of 31 (940), a 2-byte short (942) and 3 more bytes, 945 in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_deliveryaddress
    {
        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szName;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress1;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress2;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress3;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress4;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szAddress5;

        /// char[256]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szEMail;

        /// char[256]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szWWW;

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone;

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szFax;

        /// short
        public short iDelTaxCode;

        /// char[3]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szDelCountryCode;
    }
}
