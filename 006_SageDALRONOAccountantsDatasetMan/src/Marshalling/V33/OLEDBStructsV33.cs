/*
 * Declares fixed-layout value types whose fields mirror blocks of settings and status data, so the
 * interop marshaler can copy each block between unmanaged memory and managed fields. Every struct
 * uses sequential layout with Pack=1, so fields sit back to back in declaration order with no
 * padding, and each struct's size is the plain sum of its field sizes. Text is held in
 * fixed-length byte arrays stored inline, and flags appear as short, bool or char fields. None of
 * the types has methods or nests another of these structs.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	/// <summary>
	/// Five 11-byte inline arrays, 55 bytes in all. As in every struct here, field order is the
	/// binary layout: reordering, inserting or retyping a field moves the offset of everything
	/// after it.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_addresssetup
	{
		/// <summary>
		/// ByValArray stores SizeConst bytes inline rather than a pointer, and the marshaler does
		/// no character conversion on a byte array, so callers encode and decode the text
		/// themselves. Give the array SizeConst elements before marshaling it out; a new struct's
		/// array fields start as null.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szText1; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szText2; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szText3; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szText4; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szText5; // 11
	}
	/*V33_addresssetup*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_cashflowdefaults
	{
		/// <summary>
		/// These flags are 2-byte shorts, not bool, so each takes two bytes; the struct totals 8×2
		/// + 3×4 + 2×2 + 2×4 = 40 bytes.
		/// </summary>
		public short bIncludeSI; // 2
		public short bIncludeSC; // 2
		public short bIncludeSA; // 2
		public short bIncludePI; // 2
		public short bIncludePC; // 2
		public short bIncludePA; // 2
		public short bIncludeRecur; // 2
		public short bIncludeDisp; // 2
		public int iDaysToClear;
		public int iDefPerBack;
		public int iDefPerFwrd;
		public short bIncludeCustHeld; // 2
		public short bIncludeSuppHeld; // 2
		public int iDefPerType;
		public int iClearType;
	}
	/*V33_cashflowdefaults*/


	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_checkDataSummary
	{
		/// <summary>
		/// Three 4-byte counters, two shorts, three more counters and a char: 12 + 4 + 12 + 1 = 29
		/// bytes.
		/// </summary>
		public uint commentCount;
		public uint warningCount;
		public uint errorCount;
		public short dLastDateNoErrors;
		public short dDateErrorsFound;
		public uint nHeaders ;
		public uint nSplits ;
		public uint nUsages  ;
		/// <summary>
		/// The struct has the default ANSI character set, so a char field marshals as one byte, not
		/// the two it takes in managed memory.
		/// </summary>
		public char cFixBackup;
	}
	/*V33_checkDataSummary*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_companysetup
	{
		/// <summary>
		/// Six 61-byte arrays take 366 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szName; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress1; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress2; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress3; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress4; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress5; // 61

		/// <summary>
		/// Starts at offset 366, which is not a multiple of 8; Pack=1 leaves it there without
		/// padding, so the struct ends at 374 bytes.
		/// </summary>
		public double dfAnnualTurnover;
	}
	/*V33_companysetup*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_deliveryaddress
	{
		/// <summary>
		/// Six 61-byte lines, two 256-byte arrays, two 31-byte arrays, a short and a 3-byte array:
		/// 366 + 512 + 62 + 2 + 3 = 945 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szName; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress1; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress2; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress3; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress4; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szAddress5; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=256)]
		public byte[] szEMail; // 256

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=256)]
		public byte[] szWWW; // 256

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
		public byte[] szTelephone; // 31

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
		public byte[] szFax; // 31

		public short iDelTaxCode;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
		public byte[] szDelCountryCode; // 3
	}
	/*V33_deliveryaddress*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_directdebitssetup
	{
		/// <summary>
		/// A bool with no MarshalAs marshals as a 4-byte Win32 BOOL, so each bool in this struct
		/// takes 4 bytes, unlike the 1-byte chars.
		/// </summary>
		public bool bDirectDebitsEnabled;

		public double dLastSyncedDate;

		public bool bAutoReconcileDirectDebitTransactions;

		/// <summary>
		/// After 4 + 8 + 4 bytes of bool, double and bool, the identifier arrays start at offset 16
		/// and the five arrays end at offset 119.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=38)]
		public byte[] szAccountID; // 38

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=38)]
		public byte[] szCompanyID; // 38

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szHoldingBankRefn; // 9

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szNominatedBankRefn; // 9

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szFeesNominalRefn; // 9

		public short iFeesTaxCode;
		public short iChargeDays;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=256)]
		public byte[] szDirectDebitSetupEmail; // 256

		/// <summary>
		/// Declared without an access modifier, so it is private, yet the marshaler still gives it
		/// a 1-byte slot at offset 379; the doubles after it depend on that byte staying in place.
		/// </summary>
		char cMandateProvider;

		/// <summary>
		/// Eight consecutive doubles begin at offset 380, the bool after them sits at 444, and the
		/// last two doubles end the struct at 464 bytes.
		/// </summary>
		public double dDirectDebitSetupDate;
		
		public double dSettlementsLatestCreatedDate;
		
		public double dTimeToQueryMandatesFrom;
		
		public double dTimeToQueryPaymentsFrom;
		
		public double dMandatesLatestCreatedDate;
		
		public double dPaymentsLatestCreatedDate;
		
		public double dUnmatchedMandatesEarliestCreatedDate;
		
		public double dUnmatchedPaymentsEarliestCreatedDate;
		
		public bool bAutoPostSettlementBankTransfer;

		public double dExternalIntegrationOriginMandatesLatestRequestedDate;
		
		public double dExternalIntegrationOriginUnmatchedMandatesEarliestRequestedDate;
	}
	/*V33_directdebitssetup*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_financialSettings
	{
		/// <summary>
		/// A 4-byte BOOL followed by a 2-byte short: 6 bytes.
		/// </summary>
		public bool bEnableClosedLedgerlDateCheck;
		public short iClosedLedgerCheckDate;
	}

	/*V33_financialSettings*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_invoicedefaults
	{
		/// <summary>
		/// Three 1-byte ANSI chars, so szDefaultServiceText begins at offset 3.
		/// </summary>
		public char bDefaultToAccount;
		public char bDefaultToQty;
		public char bDiscountByUnitPrice;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szDefaultServiceText; // 61

		public short bPrintSOP;
		public short bPrintGDN;
		public short bPrintSalesInvoice;
		public short bAddMessageToOrder;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=61)]
		public byte[] szMessageToOrder; // 61

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szCashSalesDefaultBankNominal; // 9

		public short bUseDefaultCashSalesBank;
		public UInt32 iECSalesNarrativeID;

		/// <summary>
		/// Ten 260-byte arrays follow back to back, 2600 bytes from offset 148 to 2748.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultInvoiceEmailLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultQuotationEmailLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultSOEmailLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultPOEmailLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultQuotationSOPEmailLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultPOPPrintLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultSOPPrintLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultInvoicePrintLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultQuotationPrintLayout; // 260

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]
		public byte[] szDefaultQuotationSOPPrintLayout; // 260

		public short iVATCodeForS1;
		public short iVATCodeForS2;
		public short iVATCodeForS3;

		/// <summary>
		/// Twelve 11-byte analysis arrays, six for invoices and six for purchase orders, take 132
		/// bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szInvAnalysisLabel1; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szInvAnalysisLabel2; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szInvAnalysisLabel3; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szInvAnalysis4; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szInvAnalysis5; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szInvAnalysis6; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szPOPAnalysisLabel1; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szPOPAnalysisLabel2; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szPOPAnalysisLabel3; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szPOPAnalysis4; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szPOPAnalysis5; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szPOPAnalysis6; // 11

		/// <summary>
		/// These eight shorts are private but are still marshaled as part of the layout. They add
		/// 16 bytes and end the struct at 2902 bytes.
		/// </summary>
		short iInvoiceUpdateRefUsing;
		short iInvoiceUpdateExRefUsing;
		short iPOPUpdateRefUsing;
		short iPOPUpdateExRefUsing;
		short iCustUpdateTranRefFrom;
		short iCustUpdateTranExRefFrom;
		short iSuppUpdateTranRefFrom;
		short iSuppUpdateTranExRefFrom;
	}
	/*V33_invoicedefaults*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_nominalsetup
	{
		/// <summary>
		/// Six 11-byte arrays, 66 bytes, the same shape as the first six fields of the purchase and
		/// sales structs.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis1; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis2; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis3; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis4; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis5; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis6; // 11
	}
	/*V33_nominalsetup*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_purchasesetup
	{
		/// <summary>
		/// The six analysis arrays, nominal code and terms occupy 66 + 9 + 31 = 106 bytes, then
		/// three 1-byte chars bring the offset to 109.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis1; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis2; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis3; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis4; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis5; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis6; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szNominalCode; // 9

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
		public byte[] szTerms; // 31

		public char cCurrency;
		public char cDiscountType;
		public char cCalMthAged;

		/// <summary>
		/// Starts at offset 109, unaligned under Pack=1. The three doubles run to offset 133.
		/// </summary>
		public double dfCdLimit;

		public double dfSettDiscount;

		public double dfDiscountVal;

		/// <summary>
		/// Thirteen shorts, 26 bytes, from offset 133 to 159.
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
		/// Six 17-byte arrays run from offset 159 to 261. The two shorts after them end the struct
		/// at 265 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail1; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail2; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail3; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail4; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail5; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail6; // 17

		public short iBatchInvoiceWarningType;
		public short iPaymentDueFromOption;
	}
	/*V33_purchasesetup*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_reportssetup
	{
		/// <summary>
		/// Five 1-byte ANSI chars and then a short: 7 bytes.
		/// </summary>
		public char cDisplay;
		public char cReportPrinter;
		public char cFile;
		public char cPreview;
		public char cEMail;
		public short bIncludeBanner;
	}
	/*V33_reportssetup*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_salessetup
	{
		/// <summary>
		/// Up to dfDiscountVal, which ends at offset 133, this layout matches the purchase struct
		/// field for field; the two layouts differ after that point.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis1; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis2; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis3; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis4; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis5; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szAnalysis6; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szNominalCode; // 9

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=31)]
		public byte[] szTerms; // 31

		public char cCurrency;
		public char cDiscountType;
		public char cCalMthAged;

		public double dfCdLimit;

		public double dfSettDiscount;

		public double dfDiscountVal;

		/// <summary>
		/// Ten amount doubles and ten discount doubles take 160 bytes, from offset 133 to 293. The
		/// purchase struct has no counterpart to them.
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
		/// Sits at offset 311, after nine shorts. In the purchase layout bHoldMail comes right
		/// after bAgedByPayments, so the sales and purchase offsets differ from here on.
		/// </summary>
		public double dfFinanceRate;
		public short iLastFinance;
		public short bHoldMail;
		public short bTerms;
		public short iAccStatus;
		public short bTermsAgreed;

		/// <summary>
		/// Six 17-byte arrays from offset 329 to 431.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail1; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail2; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail3; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail4; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail5; // 17

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
		public byte[] szEmail6; // 17

		/// <summary>
		/// One more short than the purchase struct has at its end; the sales struct ends at 437
		/// bytes.
		/// </summary>
		public short iDespatchOrdersWarningType;
		public short iBatchInvoiceWarningType;
		public short iPaymentDueFromOption;
	}
	/*V33_salessetup*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_startupwizard
	{
		/// <summary>
		/// Two shorts, 4 bytes.
		/// </summary>
		public short bRun;
		public short iLastPos;
	}
	/*V33_startupwizard*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_stocklabels
	{
		/// <summary>
		/// Three 11-byte arrays, 33 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szText1; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szText2; // 11

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
		public byte[] szText3; // 11
	}
	/*V33_stocklabels*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_stocksetup
	{
		/// <summary>
		/// 9 + 9 + 3×2 + 9 puts iECSalesNarrativeID at offset 33, and the final short ends the
		/// struct at 39 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szNominalCode; // 9

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szUnits; // 9

		public short iDepartment;
		public short iTaxCode;
		public short iCategory;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szPurchaseNominalCode; // 9

		public UInt32 iECSalesNarrativeID;
		public short iDefaultItemType;
	}
	/*V33_stocksetup*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_SipsSettings
	{
		/// <summary>
		/// These arrays have no trailing size comment, so SizeConst alone fixes each length. szRef
		/// fills offsets 0 to 37, so dLastPollTime starts at 38.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=38)]
		public byte[] szRef;

		public double dLastPollTime;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=50)]
		public byte[] szSupplierWatermark;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=50)]
		public byte[] szCustomerWatermark;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
		public byte[] szBankRefn;

		/// <summary>
		/// A 4-byte BOOL at offset 155, between the 9-byte bank array and the 101-byte name arrays.
		/// </summary>
		public bool bEnabled;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=101)]
		public byte[] szBusinessName;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=101)]
		public byte[] szAccountName;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=50)]
		public byte[] szPaymentsWatermark;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=38)]
		public byte[] szHMRCID;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=32)]
		public byte[] szHMRCChecksum;

		/// <summary>
		/// A 1-byte ANSI char at offset 481, so the 38-byte array after it starts at 482.
		/// </summary>
		public char cHMRCStatus;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=38)]
		public byte[] szHMRCBankAccountID;

		/// <summary>
		/// This bool and the four after it take 20 bytes, offsets 520 to 539.
		/// </summary>
		public bool bHMRCEnabled;

		public bool bUseLiveRateForPurchases;

		public bool bUseLiveRateForCreditNotes;

		public bool bUseLiveRateForPayments;

		public bool bUseLiveRateForReceipts;

		/// <summary>
		/// An unsigned 2-byte value at offset 540.
		/// </summary>
		public ushort iLiveRateUpdateDate;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=50)]
		public byte[] szTopUpPaymentsWatermark;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=50)]
		public byte[] szSynchSupplierWatermark;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=50)]
		public byte[] szSynchPaymentsWatermark;

		public bool bHMRCCommentPresent;

		/// <summary>
		/// After three 50-byte arrays and a 4-byte bool, this double sits at offset 696.
		/// </summary>
		public double dLastCurrencyPollTime;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=38)]
		public byte[] szSipsTagCompanyID;

		/// <summary>
		/// The constant 2 * 256 is evaluated at compile time to 512 bytes. That ends the struct at
		/// 1254 bytes, so this trailing block keeps the total size fixed.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=2 * 256)]
		public byte[] cReserved;
	}
	/*V33_SipsSettings*/

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct V33_VersionNumberParts
	{
		/// <summary>
		/// Four shorts, 8 bytes in all. Their declaration order decides which 2-byte slot each part
		/// occupies.
		/// </summary>
		public short iVersionMajor;
		public short iVersionMinor;
		public short iVersionBuild;
		public short iVersionBugfix;
	}
	/*V33_VersionNumberParts*/

}
/*Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33*/
