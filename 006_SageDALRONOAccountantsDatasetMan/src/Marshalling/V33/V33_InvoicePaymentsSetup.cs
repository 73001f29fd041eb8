/*
 * Packed 42-byte block: one char byte, a 4-byte bool, a double at offset 5, a 25-byte buffer at
 * offset 13, then a 4-byte bool at offset 38.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_InvoicePaymentsSetup
	{
		public char fInvoicePaymentsState;

		public bool bSyncEnabled;

		public double dLastSyncTime;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
		public byte[] szLastProcessedTransactionUpdatedDateTime;

		public bool bSyncStateEnabled;
	}
}
