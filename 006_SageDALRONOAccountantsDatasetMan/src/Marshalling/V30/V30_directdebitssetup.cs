using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing Direct Debit setup information
	/// </summary>
	/// <remarks> bDirectDebitsEnabled Direct Debits Enabled </remarks>
	/// <remarks> dLastSyncedDate Synchronise time stamp </remarks>
	/// <remarks> bAutoReconcileDirectDebitTransactions Auto match direct debit 
	/// settlements </remarks>
	/// <remarks> szAccountID Account ID </remarks>
	/// <remarks> szCompanyID Company ID </remarks>
	/// <remarks> szHoldingBankRefn Direct Debit Holding Bank </remarks>
	/// <remarks> szNominatedBankRefn Direct Debit Nominated Bank </remarks>
	/// <remarks> szFeesNominalRefn Direct Debit Fee Nominal Code </remarks>
	/// <remarks> iFeesTaxCode Tax Code </remarks>
	/// <remarks> iChargeDays Processing days </remarks>
	/// <remarks> szDirectDebitSetupEmail Direct Debit Setup Email </remarks>
	/// <remarks> cMandateProvider Direct Debit Mandate provider
	/// <code>GoCardless</code></remarks>
	/// <remarks> dDirectDebitSetupDate Direct Debit Date </remarks>
	/// <remarks> dSettlementsLatestCreatedDate Date of latest M5D Settlement 
	/// </remarks>
	/// <remarks> dTimeToQueryMandatesFrom Start time to query M5D Mandates </remarks>
	/// <remarks> dTimeToQueryPaymentsFrom Start time for query M5D payments 
	/// </remarks>
	/// <remarks> dMandatesLatestCreatedDate Date of latest M5D Mandate </remarks>
	/// <remarks> dPaymentsLatestCreatedDate Date of latest M5D Payment </remarks>
	/// <remarks> dUnmatchedMandatesEarliestCreatedDate Date of earliest M5D 
	/// Mandate </remarks>
	/// <remarks> dUnmatchedPaymentsEarliestCreatedDate Date of earliest M5D 
	/// Payment </remarks>
	/// <remarks> bAutoPostSettlementBankTransfer Automatically post Direct Debit
	/// settlement bank transfers </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_directdebitssetup
	{
		/// <summary>
		/// This bool marshals as a 4-byte BOOL, so dLastSyncedDate starts at byte 4.
		/// </summary>
		public bool bDirectDebitsEnabled;

		public double dLastSyncedDate;

		public bool bAutoReconcileDirectDebitTransactions;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 38)]
		public byte[] szAccountID;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 38)]
		public byte[] szCompanyID;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szHoldingBankRefn;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szNominatedBankRefn;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szFeesNominalRefn;

		/// <summary>
		/// The tax code and processing days are 2-byte shorts.
		/// </summary>
		public short iFeesTaxCode;

		public short iChargeDays;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 256)]
		public byte[] szDirectDebitSetupEmail;

		/// <summary>
		/// This field is private but is still marshalled. It is one Ansi byte that keeps the
		/// following doubles at their native offsets.
		/// </summary>
		private char cMandateProvider;

		public double dDirectDebitSetupDate;

		public double dSettlementsLatestCreatedDate;

		public double dTimeToQueryMandatesFrom;

		public double dTimeToQueryPaymentsFrom;

		public double dMandatesLatestCreatedDate;

		public double dPaymentsLatestCreatedDate;

		public double dUnmatchedMandatesEarliestCreatedDate;

		public double dUnmatchedPaymentsEarliestCreatedDate;

		/// <summary>
		/// This 4-byte BOOL sits between two groups of doubles, and the native order must be kept.
		/// </summary>
		public bool bAutoPostSettlementBankTransfer;

		/// <summary>
		/// These two doubles are not in the type remarks but are the last 16 bytes of the record.
		/// </summary>
		public double dExternalIntegrationOriginMandatesLatestRequestedDate;

		public double dExternalIntegrationOriginUnmatchedMandatesEarliestRequestedDate;
	};
}
