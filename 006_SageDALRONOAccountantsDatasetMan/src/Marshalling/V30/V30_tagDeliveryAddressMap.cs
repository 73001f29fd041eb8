/*
 * Defines the version 30 delivery address record as a packed sequential struct that matches a
 * native C record, so it can be marshalled to or from unmanaged memory. Text fields are fixed-size
 * byte buffers of single-byte characters, each one longer than its text to leave room for a
 * terminating null, as the field comments show. Because Pack is 1, no padding is inserted, so each
 * field's offset is the sum of the sizes before it.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    // ********************************************************************************
    // 
    // version 30 changes
    //   new structure because DeliveryAddressMap now exposed
    //
    // ********************************************************************************
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V30_tagDeliveryAddressMap
    {
        //char szRefn[8 + 1 + 4]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8 + 1 + 4)]
        public byte[] szRefn;

        /// <summary>
        /// With Pack 1 this int starts at offset 13, straight after the 13-byte szRefn, instead of
        /// being aligned to 16; iDefault follows at 17 and szName at 21.
        /// </summary>
        public int iAddressRefn;
        public int iDefault;

        //char szName[60 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60 + 1)]
        public byte[] szName;

        //char szDescription[60 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60 + 1)]
        public byte[] szDescription;

        //char szAccount[8 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8 + 1)]
        public byte[] szAccount;

        //char szAddress1[60 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60 + 1)]
        public byte[] szAddress1;

        //char szAddress2[60 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60 + 1)]
        public byte[] szAddress2;

        //char szAddress3[60 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60 + 1)]
        public byte[] szAddress3;

        //char szAddress4[60 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60 + 1)]
        public byte[] szAddress4;

        //char szAddress5[60 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60 + 1)]
        public byte[] szAddress5;

        //char szTelephone[30 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30 + 1)]
        public byte[] szTelephone;

        //char szFax[30 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30 + 1)]
        public byte[] szFax;

        //char szContact[30 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30 + 1)]
        public byte[] szContact;

        //char szEMail[255 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255 + 1)]
        public byte[] szEMail;

        /// <summary>
        /// This is a 2-byte short, so szCountryCode begins two bytes after it with no gap.
        /// </summary>
        public short iTaxCode;

        //char szCountryCode[2 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2 + 1)]
        public byte[] szCountryCode;

        //char szVatNumber[20 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20 + 1)]
        public byte[] szVatNumber;

        /// <summary>
        /// Private fields are still marshalled, and with the struct's default ANSI character set
        /// this char takes one byte between szVatNumber and szRole.
        /// </summary>
        char cAddressType;

        //char szRole[30 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30 + 1)]
        public byte[] szRole;

        //char szNotes[200 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200 + 1)]
        public byte[] szNotes;

        //char szTelephone2[30 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30 + 1)]
        public byte[] szTelephone2;

        //char szEORINumber[14 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14 + 1)]
        public byte[] szEORINumber;

        /// <summary>
        /// The footer is embedded inline as the last member, so its bytes follow szEORINumber
        /// directly in the record.
        /// </summary>
        V30_RecordFooter _V30_RecordFooter;
    }
}
