using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing information about MTD for VAT connection details
	/// </summary>
	/// <remarks> szRef Unique Key for this record </remarks>
	/// <remarks> dLastPollTime Date of the last refresh from MTD For
	/// VAT </remarks>
	/// <remarks> szSupplierWatermark Supplier watermark </remarks>
	/// <remarks> szCustomerWatermark Customer watermark </remarks>
	/// <remarks> szBankRefn Direct Debit Bank </remarks>
	/// <remarks> bEnabled Enabled not enabled </remarks>
	/// <remarks> szBusinessName Business Name </remarks>
	/// <remarks> szAccountName Account Name </remarks>
	/// <remarks> szHMRCID Legacy bank account ID - Not used </remarks>
	/// <remarks> szHMRCChecksum Legacy bank account checksum - Not used </remarks>
	/// <remarks> cHMRCStatus Legacy bank account enabled status - Not used</remarks>
	/// <remarks> szHMRCBankAccountID Bank account ID </remarks>
	/// <remarks> bHMRCEnabled Bank account enabled </remarks>
	/// <remarks> bUseLiveRateForPurchases Use live rate for purchases </remarks>
	/// <remarks> bUseLiveRateForCreditNotes Use live rate for credit notes</remarks>
	/// <remarks> bUseLiveRateForPayments Use live rate for payments</remarks>
	/// <remarks> bUseLiveRateForReceipts Use live rate for receipts </remarks>
	/// <remarks> iLiveRateUpdateDate Live rate update date </remarks>
	/// <remarks> szTopUpPaymentsWatermark Payments top up watermark </remarks>
	/// <remarks> szSynchSupplierWatermark Supplier synch watermark </remarks>
	/// <remarks> szSynchPaymentsWatermark Payments synch watermark </remarks>
	/// <remarks> bHMRCCommentPresent HMRC comment present </remarks>
	/// <remarks> dLastCurrencyPollTime Date to indicate when the currency sync last 
	/// ran </remarks>
	/// <remarks> cReserved Reserved for future expansion </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_SipsSettings
	{
		/// <summary>
		/// Fields are laid out in declaration order with no padding (Pack = 1), so reordering,
		/// adding or resizing any field shifts every later offset. With Pack = 1, szRef takes bytes
		/// 0 to 37 and dLastPollTime starts at byte 38.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 38)]
		public byte[] szRef;

		/// <summary>
		/// An 8-byte double placed straight after the 38-byte array; under Pack = 1 it is not
		/// aligned to 8.
		/// </summary>
		public double dLastPollTime;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 50)]
		public byte[] szSupplierWatermark;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 50)]
		public byte[] szCustomerWatermark;

		/// <summary>
		/// A ByValArray marshals exactly SizeConst bytes. A longer managed array is cut to 9 bytes,
		/// and a shorter one is rejected by the marshaler.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szBankRefn;

		/// <summary>
		/// With no MarshalAs attribute, bool marshals as a 4-byte Win32 BOOL, not one byte, so each
		/// bool here takes 4 bytes of the record.
		/// </summary>
		public bool bEnabled;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 101)]
		public byte[] szBusinessName;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 101)]
		public byte[] szAccountName;

		/// <summary>
		/// This field is not listed in the type remarks, but it still takes 50 bytes at this
		/// position.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 50)]
		public byte[] szPaymentsWatermark;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 38)]
		public byte[] szHMRCID;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 32)]
		public byte[] szHMRCChecksum;

		/// <summary>
		/// The struct uses the default Ansi character set, so this char marshals as a single byte.
		/// </summary>
		public char cHMRCStatus;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 38)]
		public byte[] szHMRCBankAccountID;

		public bool bHMRCEnabled;

		public bool bUseLiveRateForPurchases;

		public bool bUseLiveRateForCreditNotes;

		public bool bUseLiveRateForPayments;

		public bool bUseLiveRateForReceipts;

		/// <summary>
		/// A 2-byte unsigned value. It holds 0 to 65535.
		/// </summary>
		public ushort iLiveRateUpdateDate;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 50)]
		public byte[] szTopUpPaymentsWatermark;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 50)]
		public byte[] szSynchSupplierWatermark;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 50)]
		public byte[] szSynchPaymentsWatermark;

		public bool bHMRCCommentPresent;

		public double dLastCurrencyPollTime;

		/// <summary>
		/// This field is not listed in the type remarks, but its 38 bytes sit between
		/// dLastCurrencyPollTime and cReserved.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 38)]
		public byte[] szSipsTagCompanyID;

		/// <summary>
		/// Reserved bytes keep the record at the size the native side expects. They must stay the
		/// last field and keep exactly 512 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 512)]
		public byte[] cReserved;
	};
}
