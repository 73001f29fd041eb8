/*
 * Describes a delivery address record as a fixed binary layout, so it can be copied byte for byte
 * to and from unmanaged memory. Text fields are raw byte buffers sized by SizeConst rather than
 * strings, which leaves the text encoding to the caller. The private address type and the trailing
 * footer are part of the layout but are not exposed as public fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Sequential layout with Pack = 1 puts the fields in declaration order with no padding. So
    /// szRefn fills offsets 0 to 12, iAddressRefn starts at 13, iDefault at 17 and szName at 21.
    /// Adding, removing or reordering any field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable()]
    public struct V29_tagDeliveryAddressMap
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

        /// char
        private char cAddressType;

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szRole;
        /// char[201]  - Notes

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 201)]
        public byte[] szNotes;

        /// <summary>
        /// Comes straight after the 201-byte szNotes buffer and, like the other buffers, marshals
        /// as exactly 31 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone2;

        /// <summary>
        /// A fifteen-byte buffer and the last public field before the footer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szEORINumber;

        /// <summary>
        /// Embedded footer struct whose bytes follow szEORINumber directly and count toward the
        /// size of the record.
        /// </summary>
        private V29_RecordFooter _V29_RecordFooter;

    }
}
