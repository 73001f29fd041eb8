using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing delivery address details
	/// </summary>
	/// <remarks> szName Delivery Address Name </remarks>
	/// <remarks> szAddress1 Address Line 1 </remarks>
	/// <remarks> szAddress2 Address Line 2 </remarks>
	/// <remarks> szAddress3 Address Line 3 </remarks>
	/// <remarks> szAddress4 Address Line4</remarks>
	/// <remarks> szAddress5 Address Line 5 </remarks>
	/// <remarks> szEMail Email Address </remarks>
	/// <remarks> szWWW World Wide Web </remarks>
	/// <remarks> szTelephone Telephone Number </remarks>
	/// <remarks> szFax Fax Number </remarks>
	/// <remarks> iDelTaxCode Tax Code </remarks>
	/// <remarks> szDelCountryCode Country Code </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_deliveryaddress
	{
		/// <summary>
		/// Name and address lines are 61 bytes each and must match the company record's widths.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 61)]
		public byte[] szName;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 61)]
		public byte[] szAddress1;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 61)]
		public byte[] szAddress2;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 61)]
		public byte[] szAddress3;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 61)]
		public byte[] szAddress4;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 61)]
		public byte[] szAddress5;

		/// <summary>
		/// Email and web fields are 256 bytes each. Arrays of any other length are cut or rejected
		/// when marshalled.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 256)]
		public byte[] szEMail;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 256)]
		public byte[] szWWW;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 31)]
		public byte[] szTelephone;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 31)]
		public byte[] szFax;

		/// <summary>
		/// This 2-byte tax code sits between the fax field and the 3-byte country code. Its
		/// position must not change.
		/// </summary>
		public short iDelTaxCode;

		/// <summary>
		/// Only 3 bytes are reserved for the country code.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 3)]
		public byte[] szDelCountryCode;
	};
}
