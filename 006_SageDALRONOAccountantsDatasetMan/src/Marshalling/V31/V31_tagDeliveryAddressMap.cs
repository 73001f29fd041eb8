/*
 * Lays out one delivery-address record as a fixed binary block that the interop marshaller can
 * copy to and from unmanaged memory. Pack=1 removes all padding, so each field starts right after
 * the previous one, and the record size is the sum of the field sizes plus the embedded footer.
 * Each byte[] field is marshalled inline as a block of exactly its SizeConst bytes, and an array
 * of a different length makes marshalling fail.
 */
using System;
using System.Runtime.InteropServices;
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{

    [StructLayout(LayoutKind.Sequential, Pack=1), Serializable]
    public struct V31_tagDeliveryAddressMap
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=13)]
        public byte[] szRefn;

        /// <summary>
        /// With no padding this Int32 starts at offset 13, right after szRefn, so iDefault is at 17
        /// and szName at 21.
        /// </summary>
        public Int32 iAddressRefn;

        public Int32 iDefault;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
        public byte[] szName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
        public byte[] szDescription;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
        public byte[] szAccount;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
        public byte[] szAddress1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
        public byte[] szAddress2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
        public byte[] szAddress3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
        public byte[] szAddress4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
        public byte[] szAddress5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
        public byte[] szTelephone;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
        public byte[] szFax;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
        public byte[] szContact;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=256)]
        public byte[] szEMail;

        public Int16 iTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
        public byte[] szCountryCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=21)]
        public byte[] szVatNumber;

        /// <summary>
        /// Private fields still take part in the layout, and with the default ANSI character set
        /// this char marshals as one byte.
        /// </summary>
        private char cAddressType;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
        public byte[] szRole;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=201)]
        public byte[] szNotes;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
        public byte[] szTelephone2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst=15)]
        public byte[] szEORINumber;

        /// <summary>
        /// The footer struct is laid out inline after the last array, so its fields end every
        /// record.
        /// </summary>
        private V31_RecordFooter _V31_RecordFooter;

    }
}
