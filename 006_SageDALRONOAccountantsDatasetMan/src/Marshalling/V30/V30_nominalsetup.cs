using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing nominal setup details
	/// </summary>
	/// <remarks> szAnalysis1 Nominal Setup Analysis Label 1 </remarks>
	/// <remarks> szAnalysis2 Nominal Setup Analysis Label 2 </remarks>
	/// <remarks> szAnalysis3 Nominal Setup Analysis Label 3 </remarks>
	/// <remarks> szAnalysis4 Nominal Setup Analysis Label 4 </remarks>
	/// <remarks> szAnalysis5 Nominal Setup Analysis Label 5 </remarks>
	/// <remarks> szAnalysis6 Nominal Setup Analysis Label 6 </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_nominalsetup
	{
		/// <summary>
		/// Six 11-byte labels, 66 bytes in all. Each array must be exactly 11 bytes long.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szAnalysis1;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szAnalysis2;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szAnalysis3;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szAnalysis4;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szAnalysis5;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 11)]
		public byte[] szAnalysis6;
	};
}
