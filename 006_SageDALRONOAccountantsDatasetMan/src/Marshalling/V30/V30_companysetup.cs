using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing information on the company setup
	/// </summary>
	/// <remarks> szName Company Name </remarks>
	/// <remarks> szAddress1 Address Line 1 </remarks>
	/// <remarks> szAddress2 Address Line 2 </remarks>
	/// <remarks> szAddress3 Address Line 3 of Company </remarks>
	/// <remarks> szAddress4 Company Address Line 4</remarks>
	/// <remarks> szAddress5 Address Line 5 of Company </remarks>
	/// <remarks> dfAnnualTurnover Annual Turnover </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_companysetup
	{
		/// <summary>
		/// Name and five address lines are 61 bytes each, 366 bytes in all. The annual turnover
		/// double therefore starts at byte 366.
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
		/// An 8-byte double, unaligned under Pack = 1.
		/// </summary>
		public double dfAnnualTurnover;
	};
}
