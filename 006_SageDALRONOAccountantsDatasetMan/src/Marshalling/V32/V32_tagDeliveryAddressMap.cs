/*
 * Describes a delivery address record as a fixed-size, byte-packed block, so it can be copied to
 * or from unmanaged memory field by field. Most fields are fixed-length byte arrays. The layout
 * follows declaration order with no padding and ends with a private nested footer record.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable(), StructLayout(LayoutKind.Sequential, Pack=1)] 
	public struct V32_tagDeliveryAddressMap 
	{ 
		/// <summary>
		/// With Pack=1 no padding is inserted: szRefn takes bytes 0–12, so iAddressRefn starts at
		/// offset 13 and iDefault at 17.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 13)] 
		public byte[] szRefn; 
		public int iAddressRefn; 
		public int iDefault; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 61)] 
		public byte[] szName; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 61)] 
		public byte[] szDescription; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 9)] 
		public byte[] szAccount; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 61)] 
		public byte[] szAddress1; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 61)] 
		public byte[] szAddress2; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 61)] 
		public byte[] szAddress3; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 61)] 
		public byte[] szAddress4; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 61)] 
		public byte[] szAddress5; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 31)] 
		public byte[] szTelephone; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 31)] 
		public byte[] szFax; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 31)] 
		public byte[] szContact; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 256)] 
		public byte[] szEMail; 
		public short iTaxCode; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 3)] 
		public byte[] szCountryCode; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 21)] 
		public byte[] szVatNumber; 
		/// <summary>
		/// Private fields still take part in marshalling; under the default ANSI char set this char
		/// takes one byte between szVatNumber and szRole.
		/// </summary>
		private char cAddressType; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 31)] 
		public byte[] szRole; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 201)] 
		public byte[] szNotes; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 31)] 
		public byte[] szTelephone2; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 15)] 
		public byte[] szEORINumber; 
		private V32_RecordFooter _V32_RecordFooter; 
	} 
}
