/*
 * Fixed 194-byte layout of cloud connection identifiers: five 38-byte buffers back to back, then a
 * 4-byte int count at offset 190. Pack = 1 leaves no padding, so offsets follow declaration order
 * exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_ConnectedCloudSettings
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szAccountId;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szBusinessId;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szBankCloudOrgId;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szBankCloudCompanyId;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szDriveDatasetId;

		public int iRegistrationCount;
	}
}
