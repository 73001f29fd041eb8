using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing stock label details
	/// </summary>
	/// <remarks> szText1 Stock Label used for Category</remarks>
	/// <remarks> szText2 Stock Label used for Tax Code </remarks>
	/// <remarks> szText3 Stock Label used for Department </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_stocklabels
	{
		/// <summary>
		/// Three 11-byte labels used for category, tax code and department, in that order.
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
	};
}
