using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing invoice defaults
	/// </summary>
	/// <remarks> bDefaultToAccount Invoice defaults to account </remarks>
	/// <remarks> bDefaultToQty Invoice defaults to quantity </remarks>
	/// <remarks> bDiscountByUnitPrice Discount applied by unit price </remarks>
	/// <remarks> szDefaultServiceText Default Service Text </remarks>
	/// <remarks> bPrintSOP Print Sales Order Processing by default</remarks>
	/// <remarks> bPrintGDN Print Goods Despatch Note by default</remarks>
	/// <remarks> bPrintSalesInvoice Print Sales Invoice by default </remarks>
	/// <remarks> bAddMessageToOrder Add order message to the sales order</remarks>
	/// <remarks> szMessageToOrder Sales Order message </remarks>
	/// <remarks> szCashSalesDefaultBankNominal Cash Sales default Bank Account 
	/// Code </remarks>
	/// <remarks> bUseDefaultCashSalesBank Use default Cash Sales Bank</remarks>
	/// <remarks> iECSalesNarrativeID Default Reason for EC Sales </remarks>
	/// <remarks> szDefaultInvoiceEmailLayout Default invoice email content 
	/// </remarks>
	/// <remarks> szDefaultQuotationEmailLayout Default quotation email content</remarks>
	/// <remarks> szDefaultSOEmailLayout Default SO email content </remarks>
	/// <remarks> szDefaultPOEmailLayout Default PO email content </remarks>
	/// <remarks> szDefaultQuotationSOPEmailLayout Default quotation SOP email 
	/// content </remarks>
	/// <remarks> szDefaultPOPPrintLayout Default POP print layout </remarks>
	/// <remarks> szDefaultSOPPrintLayout Default SOP print layout </remarks>
	/// <remarks> szDefaultInvoicePrintLayout Default invoice print layout 
	/// </remarks>
	/// <remarks> szDefaultQuotationPrintLayout Default quotation print layout</remarks>
	/// <remarks> szDefaultQuotationSOPPrintLayout Default quotation SOP print 
	/// layout </remarks>
	/// <remarks> iVATCodeForS1 VAT Code for S1 </remarks>
	/// <remarks> iVATCodeForS2 VAT Code for S2 </remarks>
	/// <remarks> iVATCodeForS3 VAT Code for S3 </remarks>
	/// <remarks> szInvAnalysisLabel1 Invoice Analysis Label 1 </remarks>
	/// <remarks> szInvAnalysisLabel2 Invoice Analysis Label 2 </remarks>
	/// <remarks> szInvAnalysisLabel3 Invoice Analysis Label 3 </remarks>
	/// <remarks> szInvAnalysis4 Invoice Analysis Label 4 </remarks>
	/// <remarks> szInvAnalysis5 Invoice Analysis Label 5 </remarks>
	/// <remarks> szInvAnalysis6 Invoice Analysis Label 6 </remarks>
	/// <remarks> szPOPAnalysisLabel1 POP Analysis Label 1 </remarks>
	/// <remarks> szPOPAnalysisLabel2 POP Analysis Label 2 </remarks>
	/// <remarks> szPOPAnalysisLabel3 POP Analysis Label 3 </remarks>
	/// <remarks> szPOPAnalysis4 POP Analysis Label 4 </remarks>
	/// <remarks> szPOPAnalysis5 POP Analysis Label 5 </remarks>
	/// <remarks> szPOPAnalysis6 POP Analysis Label 6 </remarks>
	/// <remarks> iInvoiceUpdateRefUsing Invoice Reference Template Used </remarks>
	/// <remarks> iInvoiceUpdateExRefUsing Invoice Extern Reference Template Used 
	/// </remarks>
	/// <remarks> iPOPUpdateRefUsing POP Reference Template Used </remarks>
	/// <remarks> iPOPUpdateExRefUsing POP Extern Reference Template Used </remarks>
	/// <remarks> iCustUpdateTranRefFrom Update Transactions with references from 
	/// sales invoices </remarks>
	/// <remarks> iCustUpdateTranExRefFrom Update Transactions with external 
	/// references from sales invoices </remarks>
	/// <remarks> iSuppUpdateTranRefFrom Update Transactions with references from
	/// supplier invoices </remarks>
	/// <remarks> iSuppUpdateTranExRefFrom Update Transactions with external 
	/// references from supplier invoices </remarks>
    [Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_invoicedefaults
	{
		/// <summary>
		/// Whether invoice lines default to a nominal code
        /// </summary>
        public char bDefaultToAccount;

		/// <summary>
		/// Whether invoice lines default to a quantity
		/// </summary>
		public char bDefaultToQty;

		/// <summary>
		/// Whether quantity discounts on invoice lines are applied via unit price
		/// </summary>
		public char bDiscountByUnitPrice;
        
        /// <summary>
        /// These three leading chars are one Ansi byte each, so this array starts at byte 3.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, 
			ArraySubType = UnmanagedType.U1, SizeConst = 61)]
		public byte[] szDefaultServiceText;

		/// <summary>
		/// These print and message flags are 2-byte shorts, not bool.
		/// </summary>
		public short bPrintSOP;

		public short bPrintGDN;

		public short bPrintSalesInvoice;

		public short bAddMessageToOrder;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, SizeConst = 61)] 
		public byte[] szMessageToOrder;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1,
			SizeConst = 9)]
		public byte[] szCashSalesDefaultBankNominal;

		public short bUseDefaultCashSalesBank;

		/// <summary>
		/// A 4-byte unsigned identifier placed straight after a short, with no alignment padding.
		/// </summary>
		public uint iECSalesNarrativeID;

		/// <summary>
		/// Ten 260-byte layout fields, 2600 bytes in all. Each managed array must be exactly 260
		/// bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultInvoiceEmailLayout;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultQuotationEmailLayout;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultSOEmailLayout;
        
        [MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultPOEmailLayout;
        
        [MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultQuotationSOPEmailLayout;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultPOPPrintLayout;
        
        [MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultSOPPrintLayout;
        
        [MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultInvoicePrintLayout;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultQuotationPrintLayout;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 260)]
		public byte[] szDefaultQuotationSOPPrintLayout;

		/// <summary>
		/// The three VAT codes are 2-byte shorts.
		/// </summary>
		public short iVATCodeForS1;
      
		public short iVATCodeForS2;
        
        public short iVATCodeForS3;

		/// <summary>
		/// Twelve 11-byte analysis labels follow in fixed order: invoice labels 1 to 6, then
		/// purchase labels 1 to 6.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szInvAnalysisLabel1;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szInvAnalysisLabel2;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szInvAnalysisLabel3;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szInvAnalysis4;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szInvAnalysis5;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szInvAnalysis6;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szPOPAnalysisLabel1;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szPOPAnalysisLabel2;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szPOPAnalysisLabel3;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szPOPAnalysis4;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szPOPAnalysis5;

		[MarshalAs(UnmanagedType.ByValArray,
			ArraySubType = UnmanagedType.U1, 
			SizeConst = 11)]
		public byte[] szPOPAnalysis6;

        /// <summary>
        /// These trailing shorts are private but are still marshalled, 16 bytes in all. Removing
        /// them would shrink the record.
        /// </summary>
        private short iInvoiceUpdateRefUsing;

        private short iInvoiceUpdateExRefUsing;

        private short iPOPUpdateRefUsing;

        private short iPOPUpdateExRefUsing;

        private short iCustUpdateTranRefFrom;

        private short iCustUpdateTranExRefFrom;

        private short iSuppUpdateTranRefFrom;

        private short iSuppUpdateTranExRefFrom;
	};
}
