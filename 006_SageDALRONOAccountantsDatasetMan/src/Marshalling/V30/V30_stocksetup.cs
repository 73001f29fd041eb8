using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing stock setup
	/// </summary>
	/// <remarks> szNominalCode Sales Nominal </remarks>
	/// <remarks> szUnits Stock Unit of measurement </remarks>
	/// <remarks> iDepartment Sales Department </remarks>
	/// <remarks> iTaxCode Tax Code </remarks>
	/// <remarks> iCategory Category</remarks>
	/// <remarks> szPurchaseNominalCode Purchases Nominal </remarks>
	/// <remarks> iECSalesNarrativeID EC Sales Narrative</remarks>
	/// <remarks> iDefaultItemType Default Item type </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_stocksetup
	{
		/// <summary>
		/// The nominal and unit fields are 9 bytes each.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szNominalCode;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szUnits;

		public short iDepartment;

		public short iTaxCode;

		public short iCategory;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szPurchaseNominalCode;

		/// <summary>
		/// A 4-byte unsigned identifier, unaligned under Pack = 1.
		/// </summary>
		public uint iECSalesNarrativeID;

		public short iDefaultItemType;
	}
}
