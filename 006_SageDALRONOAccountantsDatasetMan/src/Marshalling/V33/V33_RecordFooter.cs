/*
 * Packed 55-byte footer: two doubles at offsets 0 and 8, a one-byte flag at offset 16, and a
 * 38-byte buffer at offset 17.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_RecordFooter
	{
		public double createDateTime;

		public double modifyDateTime;

		/// <summary>
		/// MarshalAs U1 makes this bool a single byte; without it the bool would take four bytes
		/// and move uuid three bytes later.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		public bool isDeleted;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] uuid;
	}
}
