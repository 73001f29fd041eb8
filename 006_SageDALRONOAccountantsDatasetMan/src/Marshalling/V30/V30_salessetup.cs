using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing sales setup
	/// </summary>
	/// <remarks> szAnalysis1 Analysis label 1</remarks>
	/// <remarks> szAnalysis2 Analysis label 2 </remarks>
	/// <remarks> szAnalysis3 Analysis label 3 </remarks>
	/// <remarks> szAnalysis4 Analysis label 4 </remarks>
	/// <remarks> szAnalysis5 Analysis label 5 </remarks>
	/// <remarks> szAnalysis6 Analysis label 6 </remarks>
	/// <remarks> szNominalCode Nominal Code </remarks>
	/// <remarks> szTerms Payment Terms </remarks>
	/// <remarks> cCurrency Default Currency</remarks>
	/// <remarks> cDiscountType Discount percentage or value
	/// <list type="liberty">
	/// <item>
	/// <term>P</term>
	/// <description>Percentage</description>
	/// </item>
	/// <item>
	/// <term>V</term>
	/// <description>Value</description>
	/// </item>
	/// </list>
	/// </remarks>
	/// <remarks> cCalMthAged Calculate aged balances
	/// <list type="liberty">
	/// <item>
	/// <term>S</term>
	/// <description>Date</description>
	/// </item>
	/// <item>
	/// <term>D</term>
	/// <description>Due Date</description>
	/// </item>
	/// </list>
	/// </remarks>
	/// <remarks> dfCdLimit Settlement Discount Days </remarks>
	/// <remarks> dfSettDiscount Settlement Discount Percentage </remarks>
	/// <remarks> dfDiscountVal Settlement Discount Value </remarks>
	/// <remarks> dfAmountSoldTable1 Amount sold for table 1 </remarks>
	/// <remarks> dfAmountSoldTable2 Amount sold for table 2 </remarks>
	/// <remarks> dfAmountSoldTable3 Amount sold for table 3 </remarks>
	/// <remarks> dfAmountSoldTable4 Amount sold for table 4 </remarks>
	/// <remarks> dfAmountSoldTable5 Amount sold for table 5 </remarks>
	/// <remarks> dfAmountSoldTable6 Amount sold for table 6 </remarks>
	/// <remarks> dfAmountSoldTable7 Amount sold for table 7 </remarks>
	/// <remarks> dfAmountSoldTable8 Amount sold for table 8 </remarks>
	/// <remarks> dfAmountSoldTable9 Amount sold for table 9 </remarks>
	/// <remarks> dfAmountSoldTable10 Amount sold for table 10 </remarks>
	/// <remarks> dfAddDiscTable1 Quantity discount for table 1 </remarks>
	/// <remarks> dfAddDiscTable2 Quantity discount for table 2 </remarks>
	/// <remarks> dfAddDiscTable3 Quantity discount for table 3 </remarks>
	/// <remarks> dfAddDiscTable4 Quantity discount for table 4 </remarks>
	/// <remarks> dfAddDiscTable5 Quantity discount for table 5 </remarks>
	/// <remarks> dfAddDiscTable6 Quantity discount for table 6 </remarks>
	/// <remarks> dfAddDiscTable7 Quantity discount for table 7 </remarks>
	/// <remarks> dfAddDiscTable8 Quantity discount for table 8 </remarks>
	/// <remarks> dfAddDiscTable9 Quantity discount for table 9 </remarks>
	/// <remarks> dfAddDiscTable10 Quantity discount for table 10 </remarks>
	/// <remarks> iPeriod1 Aged Credit Period 1 </remarks>
	/// <remarks> iPeriod2 Aged Credit Period 2 </remarks>
	/// <remarks> iPeriod3 Aged Credit Period 3 </remarks>
	/// <remarks> iPeriod4 Aged Credit Period 4 </remarks>
	/// <remarks> iDepartment Department </remarks>
	/// <remarks> iDueDays Credit limit in Days </remarks>
	/// <remarks> iPaymentDueIn Payment Due In </remarks>
	/// <remarks> iTaxCode Tax Code</remarks>
	/// <remarks> bAgedByPayments Calculate aged balance based on payments</remarks>
	/// <remarks> dfFinanceRate Finance Rate Percentage </remarks>
	/// <remarks> iLastFinance Last Finance Date </remarks>
	/// <remarks> bHoldMail Withhold email documents </remarks>
	/// <remarks> bTerms Default Payment Terms </remarks>
	/// <remarks> iAccStatus Default Account Status </remarks>
	/// <remarks> bTermsAgreed Default Terms Agreed </remarks>
	/// <remarks> szEmail1 Email 1 label </remarks>
	/// <remarks> szEmail2 Email 2 Label </remarks>
	/// <remarks> szEmail3 Email 3 Label </remarks>
	/// <remarks> szEmail4 Email 4 Label </remarks>
	/// <remarks> szEmail5 Email 5 Label </remarks>
	/// <remarks> szEmail6 Email 6 Label </remarks>
	/// <remarks> iDespatchOrdersWarningType Warning Generate Despatch Orders 
	/// </remarks>
	/// <remarks> iBatchInvoiceWarningType Warning  Batch Invoices</remarks>
	/// <remarks> iPaymentDueFromOption Due Date From</remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_salessetup
	{
		/// <summary>
		/// The leading layout matches the purchase setup record up to dfDiscountVal. After that it
		/// adds the discount tables.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 11)]
		public byte[] szAnalysis1;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 11)]
		public byte[] szAnalysis2;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 11)]
		public byte[] szAnalysis3;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 11)]
		public byte[] szAnalysis4;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 11)]
		public byte[] szAnalysis5;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 11)]
		public byte[] szAnalysis6;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 9)]
		public byte[] szNominalCode;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 31)]
		public byte[] szTerms;

		/// <summary>
		/// Each of these three chars is one Ansi byte. Discount type uses P or V and the aged
		/// method uses S or D, as the type remarks list.
		/// </summary>
		public char cCurrency;

		public char cDiscountType;

		public char cCalMthAged;

		public double dfCdLimit;

		public double dfSettDiscount;

		public double dfDiscountVal;

		/// <summary>
		/// Ten amount-sold doubles are followed by ten quantity-discount doubles, 160 bytes in all.
		/// Table n in one group pairs by position with table n in the other.
		/// </summary>
		public double dfAmountSoldTable1;

		public double dfAmountSoldTable2;

		public double dfAmountSoldTable3;

		public double dfAmountSoldTable4;

		public double dfAmountSoldTable5;

		public double dfAmountSoldTable6;

		public double dfAmountSoldTable7;

		public double dfAmountSoldTable8;

		public double dfAmountSoldTable9;

		public double dfAmountSoldTable10;

		public double dfAddDiscTable1;

		public double dfAddDiscTable2;

		public double dfAddDiscTable3;

		public double dfAddDiscTable4;

		public double dfAddDiscTable5;

		public double dfAddDiscTable6;

		public double dfAddDiscTable7;

		public double dfAddDiscTable8;

		public double dfAddDiscTable9;

		public double dfAddDiscTable10;

		public short iPeriod1;

		public short iPeriod2;

		public short iPeriod3;

		public short iPeriod4;

		public short iDepartment;

		public short iDueDays;

		public short iPaymentDueIn;

		public short iTaxCode;

		public short bAgedByPayments;

		/// <summary>
		/// This 8-byte double sits between two shorts, so the short fields around it must not be
		/// regrouped.
		/// </summary>
		public double dfFinanceRate;

		public short iLastFinance;

		public short bHoldMail;

		public short bTerms;

		public short iAccStatus;

		public short bTermsAgreed;

		/// <summary>
		/// Six 17-byte email labels, the same widths as in the purchase setup record.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 17)]
		public byte[] szEmail1;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 17)]
		public byte[] szEmail2;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 17)]
		public byte[] szEmail3;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 17)]
		public byte[] szEmail4;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 17)]
		public byte[] szEmail5;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 17)]
		public byte[] szEmail6;

		public short iDespatchOrdersWarningType;

		public short iBatchInvoiceWarningType;

		public short iPaymentDueFromOption;
	}
}
