/*
 * Describes one delivery address map record as laid out in native memory. It holds a reference,
 * two ints, fixed-length text buffers for names, address lines, contact details and notes, a tax
 * code, and a trailing embedded V28_RecordFooter struct. Nested structs are marshalled inline, so
 * the footer's bytes follow the last text buffer directly and the whole record is copied in one
 * pass.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_tagDeliveryAddressMap
    {
        /// char[13]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
        public byte[] szRefn;

        /// int
        public int iAddressRefn;

        /// int
        public int iDefault;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szName;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szDescription;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szAccount;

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

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone;

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szFax;

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szContact;

        /// char[256]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szEMail;

        /// short
        public short iTaxCode;

        /// char[3]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCountryCode;

        /// char[21]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szVatNumber;

        /// char->enum 
        private char cAddressType;

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szRole;

        /// char[201]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 201)]
        public byte[] szNotes;

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone2;

        /// RecordFooter
        private V28_RecordFooter _V28_RecordFooter;
    }
}
