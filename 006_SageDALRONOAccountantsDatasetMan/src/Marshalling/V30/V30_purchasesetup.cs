using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing information on the purchase setup
	/// </summary>
	/// <remarks> szAnalysis1 Analysis Label 1 </remarks>
	/// <remarks> szAnalysis2 Analysis Label 2 </remarks>
	/// <remarks> szAnalysis3 Analysis Label 3 </remarks>
	/// <remarks> szAnalysis4 Analysis Label 4  </remarks>
	/// <remarks> szAnalysis5 Analysis Label 5 </remarks>
	/// <remarks> szAnalysis6 Analysis Label 6 </remarks>
	/// <remarks> szNominalCode Default Nominal </remarks>
	/// <remarks> szTerms Payment terms </remarks>
	/// <remarks> cCurrency Default currency </remarks>
	/// <remarks> cDiscountType 0 as Percentage 1 as Value </remarks>
	/// <remarks> cCalMthAged Calculate aged balances by Sales invoice date or 
	/// Due date</remarks>
	/// <remarks> dfCdLimit Settlement discount days </remarks>
	/// <remarks> dfSettDiscount Settlement discount percentage </remarks>
	/// <remarks> dfDiscountVal Settlement discount value </remarks>
	/// <remarks> iPeriod1 Aged Credit Period 1 </remarks>
	/// <remarks> iPeriod2 Aged Credit Period 2 </remarks>
	/// <remarks> iPeriod3 Aged Credit Period 3 </remarks>
	/// <remarks> iPeriod4 Aged Credit Period 4 </remarks>
	/// <remarks> iDepartment Department</remarks>
	/// <remarks> iDueDays Credit Limit in Days</remarks>
	/// <remarks> iPaymentDueIn Payment due in </remarks>
	/// <remarks> iTaxCode Default Tax Code </remarks>
	/// <remarks> bAgedByPayments Calculate aged balance by payment date rather 
	/// than on the date </remarks>
	/// <remarks> bHoldMail Withhold email documents</remarks>
	/// <remarks> bTerms Default payment terms </remarks>
	/// <remarks> iAccStatus Default account status </remarks>
	/// <remarks> bTermsAgreed Default terms agreed </remarks>
	/// <remarks> szEmail1 Email 1 label </remarks>
	/// <remarks> szEmail2 Email 2 Label </remarks>
	/// <remarks> szEmail3 Email 3 Label </remarks>
	/// <remarks> szEmail4 Email 4 Label </remarks>
	/// <remarks> szEmail5 Email 5 Label </remarks>
	/// <remarks> szEmail6 Email 6 Label </remarks>
	/// <remarks> iBatchInvoiceWarningType Batch invoices warning</remarks>
	/// <remarks> iPaymentDueFromOption Due date after </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_purchasesetup
	{
		/// <summary>
		/// The six 11-byte analysis labels come first and must keep their order.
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

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szNominalCode;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 31)]
		public byte[] szTerms;

		/// <summary>
		/// Each of these three chars is one Ansi byte. The doubles after them follow with no
		/// padding.
		/// </summary>
		public char cCurrency;

		public char cDiscountType;

		public char cCalMthAged;

		public double dfCdLimit;

		public double dfSettDiscount;

		public double dfDiscountVal;

		/// <summary>
		/// From here to bTermsAgreed every field is a 2-byte short, including the b-prefixed flags.
		/// </summary>
		public short iPeriod1;

		public short iPeriod2;

		public short iPeriod3;

		public short iPeriod4;

		public short iDepartment;

		public short iDueDays;

		public short iPaymentDueIn;

		public short iTaxCode;

		public short bAgedByPayments;

		public short bHoldMail;

		public short bTerms;

		public short iAccStatus;

		public short bTermsAgreed;

		/// <summary>
		/// Six 17-byte email labels, 102 bytes in all.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 17)]
		public byte[] szEmail1;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 17)]
		public byte[] szEmail2;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 17)]
		public byte[] szEmail3;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 17)]
		public byte[] szEmail4;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 17)]
		public byte[] szEmail5;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 17)]
		public byte[] szEmail6;

		public short iBatchInvoiceWarningType;

		public short iPaymentDueFromOption;
	}
}
