/*
 * Packed, sequential structs that give native records a fixed byte-for-byte layout for marshalling
 * between managed and unmanaged memory. Each byte array is marshalled inline as a fixed-width
 * buffer whose SizeConst sets its width, and Pack = 1 places every field directly after the
 * previous one with no padding. Field order and sizes therefore define the record: reordering,
 * resizing or inserting any field shifts the offset of every later field.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
    /// <summary>
    /// Need the "pragma pack(1)" to avoid the compiler automatically aligning 
    /// the structure to the nearest doubleword boundary
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V33_tagDeliveryAddressMap
    {		
	    /// <summary>
	    /// Taking 13 bytes inline, this buffer puts iAddressRefn at offset 13, an unaligned
	    /// position that Pack = 1 permits.
	    /// </summary>
	    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
        public byte[] szRefn;
        public int iAddressRefn;
        public int iDefault;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]  
        public byte[] szName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]  
        public byte[] szDescription;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]  
        public byte[] szAccount;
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
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]  
        public byte[] szTelephone;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]  
        public byte[] szFax;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]  
        public byte[] szContact;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]  
        public byte[] szEMail;
        /// <summary>
        /// Defines a short value which represents the customer/supplier tax code
        /// </summary>
        public short iTaxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]  
        public byte[] szCountryCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]  
        public byte[] szVatNumber;
        /// <summary>
        /// Though private, this field is still marshalled. With the struct's default ANSI character
        /// set it takes one byte, so removing it or changing its type moves every later field.
        /// </summary>
        private char cAddressType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]  
        public byte[] szRole;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 201)]  
        public byte[] szNotes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]  
        public byte[] szTelephone2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]  
        public byte[] szEORINumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]  
        public byte[] szUKIMS;

        /// <summary>
        /// The footer struct is embedded inline after szUKIMS, so its own size adds to this
        /// record's marshalled size.
        /// </summary>
        private V33_RecordFooter _V33_RecordFooter;
    }

    [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V33_tagOrderDefaults
    {
        /// <summary>
        /// The 8-byte double takes offsets 0 to 7 and the 9-byte code takes 8 to 16, so
        /// iCarriageTaxCode starts at offset 17.
        /// </summary>
        public double dfCarriageNet;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCarriageNomCode;
        public int iCarriageTaxCode;
        public int iCarriageDept;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szGlobalNomCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szGlobalDetails;
        public int iGlobalTaxCode;
        public int iGlobalDept;
    }


    [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V33_vatdefaults
    {
        /// <summary>
        /// As the only field, this short makes the marshalled record exactly 2 bytes.
        /// </summary>
        public short iTaxCode;
    }
}
