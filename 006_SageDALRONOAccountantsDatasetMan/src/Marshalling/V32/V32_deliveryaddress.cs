/*
 * Mirrors a packed 945-byte native delivery-address block: six 61-byte buffers, two 256-byte
 * buffers, two 31-byte buffers, a short and a 3-byte buffer, laid out in declaration order with no
 * padding.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_deliveryaddress
    {
        /// <summary>
        /// Each ByValArray field is copied as exactly its SizeConst bytes; an array shorter than
        /// that makes marshalling to unmanaged memory throw, so allocate the full length before
        /// filling it.
        /// </summary>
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
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szEMail;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szWWW;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szFax;
        /// <summary>
        /// Sits at offset 6 × 61 + 2 × 256 + 2 × 31 = 940 and takes two bytes, so the country-code
        /// buffer after it ends at 945.
        /// </summary>
        public short iDelTaxCode;
        /// <summary>
        /// Delivery address country code.
        /// <remarks>
        /// This is a a 2-character UTF-8 cod.</remarks>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szDelCountryCode;
    };
}
