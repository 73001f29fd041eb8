using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing address setup details
	/// </summary>
	/// <remarks> szText1 Address setup Label1 </remarks>
	/// <remarks> szText2 Address setup Label2 </remarks>
	/// <remarks> szText3 Address setup Label3 </remarks>
	/// <remarks> szText4 Address setup Label4 </remarks>
	/// <remarks> szText5 Address setup Label5 </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_addresssetup
	{
		/// <summary>
		/// Five equal 11-byte labels, 55 bytes in all. Each array must be exactly 11 bytes long
		/// when marshalled.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szText1;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szText2;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szText3;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szText4;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szText5;
	};
}
