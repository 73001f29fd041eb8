namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
	using System.Runtime.InteropServices;
	using System;

	/// Version 28 of the marshalled data structures which 
	/// represent the Accountants dataset format.
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Too long lines to split properly and keep comments, which need to be matched up with the native structure.")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1121:UseBuiltInTypeAlias", Justification = "Reviewed. Suppression is OK here.")]
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V28_SETUPMAP
	{
		// Version ok from v17_0
		// parameter changes are possible
		public char cMajorVersionNo;
		/// <summary>
		/// With no CharSet given, StructLayout defaults to ANSI. Each char field in these structs
		/// therefore marshals as one byte rather than two. Changing the CharSet to Unicode would
		/// double every char field and break the stored layout.
		/// </summary>
		public char cMinorVersionNo;
		public char cRevisionNo;
		public V28_companysetup company;
		public V28_addresssetup address;
		public V28_salessetup sales;
		public V28_purchasesetup purchase;
		public V28_nominalsetup nominal;
		public V28_stocksetup stock;
		public V28_reportssetup reports;
		/// <summary>
		/// The month-end and file flags that follow are 2-byte shorts. The b prefix marks fields
		/// used as true/false flags, yet they are stored as shorts rather than bools. Changing them
		/// to bool would make each one 4 bytes.
		/// </summary>
		public short iLastMonthEnd;					// Needed for correct Multi user configuration
		public short bSelectedFiles;				// Indicate whether where only selected files copied
		public short bGroupStatement;
		public short bShowOutstanding;
		public short bOutstandingOnly;
		public short iUnitDP;						// Unit dp.  Only use 3,4 or 5
		public short iQtyDP;						// Quantity Decimal place = 3 - 7
		public short bItemVATAmendable;
		public short bTransferDefaults;
		public short iDefaultChart;					// Default chart in budgeting calcs
		/// <summary>
		/// A char cannot hold -1. A stored -1 is read back as a byte value rather than as a
		/// negative number, so comparisons must be made against that byte rather than against -1.
		/// </summary>
		public char cStartMonth;                    // Start Month -- could be -1
		public short iFinancialYear;				// most recent year end FYR
		public char cVoucherCheque;					// Cheque to be printed with remittances 'C'
		public char cLaserFormat;					// Laser format number
		public char cPlainFormat;					// Plain printing format number
		public char cQuickFormat;					// Quickprint format number
		public char cVatScheme;						// A = Accruals, C = Cash Receipts Only, P =  Cash Receipts & Payments
		public char cPageThrow;
		public short bExcludeDoctor;				// Exclude recently doctored documents
		public short bExcludeDisputed;				// Exclude Disputed Invoices ver  1
		public short bCopySkeletonValues;			// Copy skeleton values
		public V28_invoicedefaults invoicedefaults; // ver 3 added
		public V28_vatdefaults vatdefaults;         // ver 3 added
		/// <summary>
		/// These b-prefixed flags are chars, which marshal as one byte each. They are narrower than
		/// the short flags around them, so the two kinds cannot be swapped.
		/// </summary>
		public char bNoWarnOnVR;					// Warn when removing Vat Reference on Accounts, Nominal, Quote and Invoice
		public char bNoRecurrAtStart;				// Don't start recurring on start up Starting at company level but with plans to move to Username - SalesLedgerSetup.
		public char bDefNoVAT;						// Default no VAT = TRUE
		public short bFutureTotalsInSalesBalance;	// Handle future only totals without transactions
		public short bFutureTotalsInPurchaseBalance;	// Handle future only totals without transactions
		public char bPrintAddOnStat;				// Print Address on Statement
		/// <summary>
		/// The d-prefixed check dates are 2-byte shorts.
		/// </summary>
		public short dLastAuditCheck;				// Last Integrity check of Audit trail
		public short dLastSalesCheck;				// Last Integrity check of Sales ledger transactions
		public short dLastPurchCheck;				// Last Integrity check of Purchase ledger transactions
		public short dLastNominalCheck;				// Last Integrity check of Nominal ledger transactions
		public short dLastBankCheck;				// Last Integrity check of Bank ledger transactions
		public short dLastStockCheck;				// Last Integrity check of Stock and Bought ledgers
		public short dLastInvCheck;					// Last Integrity check of invoices
		public short dLastSopCheck;					// Last Integrity check of Sales Orders
		public short dLastPopCheck;					// Last Integrity check of Purchase Orders
		public short bUnused;							// Last Backup - Empty slot
		public short dLastBackup;					// Last Backup - Empty slot

		#region addInVer7V
		// This is totally new information at the head of the structure
		// They are the company address telephone data.
		// It uses up 170 chars, all of which are full.
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szTelephone;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szFax;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public byte[] szTaxId;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
		public byte[] szCreditId;
		public char cOverrideStockDepartment;		// Override Stock Item department with Customer department (sales) or supplier department (purchases)
		public char cUpdateServiceDefaultText;
		public short dClearAuditTrail;				// Last Clear Audit Trail
		public short bTermsWarning;					// Default is TRUE
		public short iCusDefStatus;					// On hold status for Customers
		public short iSupDefStatus;					// On hold status for Suppliers
		public short iDefaultCourier;				// Default courier for printing (10/91)
		public short iDefaultCreditBureau;			// Default creditbureau takes base values 0 .. 4 with additional ids created 1000+
		#endregion

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szStockCode;					// Stock Code for Profit Charges
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szClosingStockCode;           // Stock code to be used for Closing Stock transactions

		/// <summary>
		/// A double is 8 bytes, and Pack = 1 places it directly after the preceding 9-byte array
		/// with no alignment gap. A reader that assumes natural 8-byte alignment would look for it
		/// at the wrong offset.
		/// </summary>
		public double dfPrevMonthsClosingStockValue;// Closing stock value from previous month end posting

		public short iLastPostStockDate;			// Last Date of Nominal Posting
		public short iLastVATReturnDate;			// Stores the date of VAT return printing (10/91)
		public short iLastVATReturnFrom;			// Stores the from date in Julian format for last printed VAT return (10/91)
		public short iLastVATReturnTo;				// Stores the to date in Julian format for last printed VAT return (10/91)

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szVATCode;					// VAT Nominal for Sales Tax

		#region addInVer9_0S_postvatfigures
		// These figures should really be replaced by a denormalization table,
		// but there is not the time.
		public double dfVATReturnAmount;			// Total VAT owed to or owed by SLA from the last commit (with rounding correction)
		public double dfVATOnSalesAmount;           // Total VAT accounted for on SODocs
		public double dfVATOnPurchasesAmount;       // Total VAT accounted for on PODocs (net dd timing)
		#endregion

		public short iLastPostScaleChargesDate;		// Last Date Profit Charges posted as transaction (unclosed)

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szScaleChargeCode;			// Stock Code for Profit Charges

		#region addInVer9_0R
		/// <summary>
		/// Private fields are still marshalled and take up their bytes in the layout. They must
		/// stay in place even though no code outside the struct reads them. Deleting one because it
		/// looks unused shifts everything after it.
		/// </summary>
		private double dfEuroRate;					// Euro conversion rate.  Drastically changed in 9.5
		#endregion

		public char cReportPosition;
		public char bShowReportBitmap;
		/// <summary>
		/// This flag is a short, while the two flags before it are chars. Together the three fields
		/// take 1 + 1 + 2 = 4 bytes.
		/// </summary>
		public short bPrintPrefefences;

		#region addInVer17_0
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
		public byte[] szEMail;										// Comapnies E-Mail address (ver 17)
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
		public byte[] szWWW;										// Comapnies World wide web address (ver 17)
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szTelephone2;                                 // Comapnies secondary phone number (Ver 17)
		public short bGroupInvoiceInSalesReceipts;
		public short bGroupInvoiceInPurchasePayments;
		public short bGroupItemsOnBankReconciliation;
		public short bPaymentBySplits;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szCallBillNominal;				            // Bill customer calls to
		public V28_startupwizard startupwizard;                     // ver 18 added
		public short iCreditChargeDepartment;                       // Customer for Credit Charges when in import Apprentice mode
		public short bAgeDisputeAsCurrent;                          // Ver 18 added
		/// <summary>
		/// A 2-byte short.
		/// </summary>
		public short iProgramType;                                  // Ver 19 added
		public short bHideWelcome;                                  // Ver 20 added
		public short iLinesPerPage;                                 // Ver 20 added
		/// <summary>
		/// uint fields are 4 bytes. Note that the neighbouring short fields are 2 bytes, so
		/// swapping a short for a uint, or the reverse, changes the record size.
		/// </summary>
		public uint nLastChkRemit;                                  // Ver 20 added.  Pushed back initialisation in 24.5
		public short iBaseCurrency;									// Ver 20 added Needed for correct FX Conversion in Mulit user configuration
		public short bAllowNegativeStock;
		/// <summary>
		/// An int is 4 bytes here, unlike the 2-byte short fields around it.
		/// </summary>
		public int lStockNegativeCounter;
		public char cFinancialCrit;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szBankNom;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szSOANom;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szPurchaseNom;
		public short iPostingDate;
		public short iDepartment;
		public short bActiveSearch;
		public short bEnableBankLink;
		/// <summary>
		/// This field is a uint while the layout default beside it is a short. The widths differ (4
		/// and 2 bytes) and must stay as they are to match storage.
		/// </summary>
		public uint iDefInvLayout;
		public short iDefSopLayout;
		public uint nLastRemit;
		public short dLastClearStock;
		#endregion

		public short iSalDaysToAge;
		public short iPurDaysToAge;
		public short bInvoiceSaveAndNew;

		#region addInVer21_0
		/// <summary>
		/// The four flags here are 2-byte shorts, followed by two 1-byte chars.
		/// </summary>
		public short bAutoNumber;
		public short bArchived;
		public short bForeignTraderWizardComplete;
		public short iExchangeRateUpdateMethod;
		public char cResizeImage;
		public char cSupPriceListUpdateOpt;
        /// <summary>
        /// A fixed 76-byte inline buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 76)]
        public byte[] byteSessionKey;
		#endregion

		#region addInVer22_6
		/// <summary>
		/// Three 11-byte label buffers, matching the 11-byte texts in the address setup struct.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szStkCategoryLabel;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szDepartmentsLabel;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szFixedAssetsLabel;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public byte[] szSpare;
		/// <summary>
		/// A 4-byte int, followed by the private 8-byte double.
		/// </summary>
		public int lModify;
		/// <summary>
		/// This private double still occupies 8 bytes of the record. It keeps the fields that
		/// follow at their stored offsets.
		/// </summary>
		private double dtDateTimeStamp;
		public char bShowSpecialCodes;
		/// <summary>
		/// This field is a 4-byte int even though its i-prefixed neighbours elsewhere are mostly
		/// shorts.
		/// </summary>
		public int iDefaultAddress;
		public V28_deliveryaddress deliveryaddress;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szDefaultPriceList;
		public V28_stocklabels stocklabels;
		public short bPlaceProductsOnOrder;
		#endregion

		#region add Stock Discount Texts Later on
		// Not in version 25 (spreadsheet version 28.0.0.9)
		// but in version 26 (spreadsheet version 32.0.0.2)
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public byte[] szStkDiscountText1;                   // User defined text (default 'Buy 10, save 10% '
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public byte[] szStkDiscountText2;                   // user defined text (default 'Buy 20, save 15% ')
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public byte[] szStkDiscountText3;                   // user defined text (default 'Buy 30, save 20% ')
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public byte[] szStkDiscountText4;                   // user defined text (default 'Buy 40, save 25% ')
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public byte[] szStkDiscountText5;                   // user defined text (default 'Buy 50, save 30% ')
		#endregion

		/// <summary>
		/// The same embedded struct type appears twice, once for invoices and once for purchases.
		/// Each copy takes its full size inline.
		/// </summary>
		public V28_tagOrderDefaults invfootdef;		// additional information
		public V28_tagOrderDefaults purfootdef;		// additional information
		public short dLastRestore;					// Date last restored data set

		public short bGroupBankTrans;				// Group Bank transactions TRUE/FALSE ADD IN VER 20
		public short bSaveRemittance;				// Save a  copy of the remittance to disk.  Add in ver22
		public short bNoDiscountAfterPriceList;

		#region add in Cashflow defaults later on
		// Not in version 25 (spreadsheet version 28.0.0.9)
		// add in version 26 (spreadsheet version 32.0.0.2)

		public V28_cashflowdefaults cashflowdefaults;
		#endregion

		/// <summary>
		/// Each default country buffer is 3 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public byte[] szSuppDefCountry;				// Default ISO 3166-1 Code  ISO Country 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public byte[] szCustDefCountry;				// Default ISO 3166-1 Code  ISO Country 

		/// <summary>
		/// A bool without a MarshalAs attribute marshals as a 4-byte Win32 BOOL, not as 1 byte.
		/// Every bool in these structs counts as 4 bytes when working out offsets.
		/// </summary>
		public bool bValidateVatNumbers;           // Turn on Validation of Vat numbers
		public char bDiscountAppliedToSpecialPrice; // Discount applied to customers with special prices
		public char bDiscountAppliedToPriceListPrices; // Discount applied to customers with price lists
		public char bDiscountAppliedToAllCustomers; // Discount applied to all customers
		public char bDiscountAppliedToSpecialItems; // Discount applied to customers with special items
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szUniqueRegID;				// Unique ID that identifies which data set this is

		#region add in For version 24.5
		/// <summary>
		/// Each letter body is a fixed 1024-byte inline buffer.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
		public byte[] szWarningLetter;					// Default body text for credit control letters ver18sp7
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
		public byte[] szRemindLetter;					// Default body text for credit control letters ver18sp7
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
		public byte[] szLegalLetter;					// Default body text for credit control letters ver18sp7
		public char bSOPIntraStatEnabled;				// On / off toggle for intrastat calculation
		public char bPOPIntraStatEnabled;				// On / off toggle for intrastat calculation
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szDefaultDeliveryTermsForSales;	// Default delivery terms - added Version 24.5
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szDefaultNOTCForSales;			// Default nature of transaction code - added Version 24.5
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szProjectCustom1;					// Customer global text 1 for project costing - added Version 24.5
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szProjectCustom2;					// Customer global text 2 for project costing - added Version 24.5
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szProjectCustom3;					// Customer global text 3 for project costing - added Version 24.5
		/// <summary>
		/// The defaults and statuses in this block are 4-byte uint and int values, while the flags
		/// around them are 2-byte shorts.
		/// </summary>
		public uint iDefaultProjectStatus;				// Default Project Status - added Version 24.5.  Pushed back initialisation in 24.5
		public int iDefaultGDNGenMethod;				// Default GDN Generating method - added Version 24.5.  Pushed back initialisation in 24.5
		public int iDefaultGRNGenMethod;				// Default GRN Generating method - added Version 24.5.  Pushed back initialisation in 24.5
		public uint iRemindStatus;						// Default Status - added Version 24.5.  Pushed back initialisation in 24.5
		public uint iWarningStatus;						// Default Status - added Version 24.5.  Pushed back initialisation in 24.5
		public uint iLegalStatus;						// Default Status - added Version 24.5.  Pushed back initialisation in 24.5
		public short bProjectCostingEnabled;            // Is Project Costing Enabled Yes/No - added Version 24.5
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public byte[] szCompanyCountryCode;				// This company's ISO 3166-1 Country - added Version 24.5
		public uint iAccLinkMode;						// Accounting Link - Accounting Package level - added Version 24.5.  Pushed back initialisation in 24.5 and bit vector from 26.6
		public short iAccLinkExportDate;				// Accounting link last export date - added ver 18.7
		public uint iAccLinkLastChangeProcessed;		// Accounting link last change processed - added ver 18.7.  Pushed back initialisation in 24.5
		public short bAllowOnHoldTransEntry;            // Allows entry of transaction for on hold customer/supplier added ver 18.7 SP2
		public short bSmartTotalsEnabled;				// Smart Totals (TM) added ver 18.7 SP2
		public uint iEMailOutput;						// EMail Output ; PDF/Editable added ver 18.7 SP2.  Pushed back initialisation in 24.5
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
		public byte[] szStatementLetter;				// Default body text for credit control letters - added Version 24.5
		public short bLogEvents;						// Event Manager Turn on Logging
		public short bEnableOneOffItemDiscounting;      // Enables one-off item level discounting in sales and purchase invoices
		public uint nSupplierDefaultFund;				// Added on Version 24.5.  Pushed back initialisation in 24.5
		public uint nCustomerDefaultFund;				// Added on Version 24.5.  Pushed back initialisation in 24.5
		/// <summary>
		/// A 4-byte BOOL.
		/// </summary>
		public bool bNotForProfit;						// Identifies a Not for Profit organisation
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szCharityNo;						// Is a RCN or RCC organisations have a charity number
		#endregion

		#region add in For version 24.6
		/// <summary>
		/// The note says this field changed from bool to short. Under default marshalling that also
		/// changed its width from 4 bytes to 2, which moved the fields after it. Any further type
		/// change here has the same effect.
		/// </summary>
		public short bEuroRateZero;            // changed in 25: from bool to short
		#endregion

		#region add in For version 25
		/// <summary>
		/// A 4-byte BOOL, followed by two 9-byte buffers.
		/// </summary>
		public bool bQuotesAreSO;						// flag defining whether quotes are buys/sells or sales/purchase orders
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szDefaultDeliveryTermsForPurchases; // default delivery terms for purchases
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szDefaultNOTCForPurchases;			// default Nature of transaction codes for purchases
		/// <summary>
		/// This private char is marshalled like the public ones, as a single byte under the default
		/// ANSI character set. It must stay in place for the reserved block after it to line up.
		/// </summary>
		private char cDownloadTransactions;					// Download transactions cycle every 10 minutes
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 35)]
		public byte[] szReserved;							// reserved!
		#endregion

		#region add in for version 26
		/// <summary>
		/// An 11-byte inline buffer.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szContractorUTR;					    // Contractors UTR for CIS
		public short iBudgetingMethod;						// Default budgeting method, AnnualPercentage, Monthly, Monthly Average
		public short iDefaultBudgetingChart;                // Default budget chart
		/// <summary>
		/// A 4-byte BOOL placed between shorts and byte buffers.
		/// </summary>
		public bool bReversingJournals;						// Reversing Journal Entry enabled
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szCharityTaxReference;				// Is a RCN or RCC organisations have a charity tax reference
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public byte[] szDUNSNumber;							// DUNS Number for Oracle sales
		/// <summary>
		/// A 4-byte BOOL.
		/// </summary>
		public bool bProtxEnabled;							// Determines whether or not to use Protx e-payment service.
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
		public byte[] szProtxEMail;							// Protx email address used for authentication.
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public byte[] szProtxEmployAVSCVV;					// Protx password used for authentication.
		public bool bProtxEmployAVSCVV;						// Determines whether or not to employ AVS and CVV checking.
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szProtxDefaultBank;					// Default bank account used when transactions come from Protx.
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
		public byte[] szProtxEncryptionPassword;			// Encryption key used for encrypting security key.
		public short bTMailEnabled;							// Whether or not TMail has been enabled.
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szBranchPostCode;						// Data for branch recording of sales.
		public bool bNeverSetInternet;						// Identifies if email settings has ever been set.
		public bool bUseStrictECSLValidation;			// Whether or not to use strict ECSL validation.
		#endregion.

		#region add in for version 27
		/// <summary>
		/// The note says zero means disabled, so any nonzero date means the feature is enabled.
		/// </summary>
		public short dVatSubmissionsEnabledOn;					// Date VAT submission was enabled - ZERO for disabled	
		public char cBusinessType;								// Business Type for Foreign trader Wizard	
		/// <summary>
		/// The sort code and account number buffers are 11 and 61 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szHmrcSortCode;							// The Sort Code part of the bank details for sending VAT payments
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
		public byte[] szHmrcAccountNumber;						// The Account Number part of the bank details for sending VAT payments
		public short bRunningAsInstant;							// 1 if running as Instant, 0 otherwise 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szCashRegisterBankNominal;				// Nominal Bank Account used with Cash Register
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szCashRegisterSalesNominal;				// Nominal Sales Account used with Cash Register
		/// <summary>
		/// Despite the sz prefix, this field is a 2-byte short, not a character buffer. It must be
		/// read and written as a number to keep the layout.
		/// </summary>
		public short szCashRegisterTaxCode;					// NT, ST, R etc
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szCashRegisterDiscrepenciesNom;			// Nominal Account where any over/under receipts are posted in Cash Register
		/// <summary>
		/// A 4-byte BOOL.
		/// </summary>
		public bool bCashRegisterTaxInclusive;					// Are tax codes inclusive or exclusive in Cash Register?
		/// <summary>
		/// The length fields are 2-byte shorts that come before the 128-byte buffers they describe.
		/// </summary>
		public short iProtxUserNameLength;						// Protx User Name length
		public short iProtxPasswordLength;						// Protx Password length
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
		public byte[] szProtxSynchronisationDate;				// Protx synchronisation date
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public byte[] szProtxUserName;							// Protx User Name
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public byte[] szProtxPassword;							// Protx Password
		public bool bProtxCheckForPaymantsAtStartup;			// Protx check for payments at startup?
		public short bGenerateBankRefPDF;						// Automatically generates a PDF for bank references
		/// <summary>
		/// An 8-byte double.
		/// </summary>
		public double dfFlatRateVATPercent;						// The Flat Rate VAT percentage to pass to Standard Accounts from FRV Activation Wizard, Stan_AcsBusiness.iCompanySetMethod property
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szFlatRateVATNominal;						// The Flat Rate VAT Nominal Code to pass to Standard Accounts from FRV Activation Wizard, Stan_AcsBusiness.iCompanySetMethod property
		#endregion
		
		#region add in for version 28.0.0.1
		
		/// <summary>
		/// These five doubles take 40 bytes together (5 × 8).
		/// </summary>
		public double dfStandardVATReturnAmount;						// Standard-scheme VAT return amount - owed to or by SLA from SodDate=0x2958 (1/1/1992) to SLA_Setup.dLastAuditCheck, without rounding correction
		public double dfStandardVATSalesAmount;							// Standard-scheme VAT on Sales amount - accounted for on SODocs from SodDate=0x2958 (1/1/1992) to SLA_Setup.dLastAuditCheck
		public double dfStandardVATPurchaseAmount;					    // Standard-scheme VAT on Purchases amount - accounted for on PODocs (net dd timing) from SodDate=0x2958 (1/1/1992) to SLA_Setup.dLastAuditCheck
		public double dfFlatRateVATLiability;							// Total FRV liability for all tax codes combined
		public double dfFlatRateVATBenefitLoss;							// The VAT return amount, minus the grand total FRV liability for all Tax Codes combined

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
		public byte[] szSagePayTransactionsSynchronisationDate;		// Sage Pay Sync date
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szSagePayTransactionsCustomerReference;		// The customer reference code to use for Sage Pay transaction application, if restricted Sage Pay trasnaction/item application = TRUE

		#endregion

		#region add in for version 28.0.0.2
		/// <summary>
		/// Nested struct fields are laid out inline at their full marshalled size, not as
		/// references. Growing any nested struct grows this record by the same amount.
		/// </summary>
		public V28_financialSettings financialSettings;				// Financial Settings includes Income and expenditure settings
        public V28_checkDataSummary checkDataSummary;				// CheckData Summary

		public V28_DirectWriteOptions directWriteOptions;			// Options for direct-writing opening balances and ageing
		public V28_OpeningBalanceState openingBalanceState;			// Report on the state of the opening balance calculation for this dataset
		public bool bExtendedDoctorChecks;							// DDOP 1291.  Add doctor checks and repairs to cover situations before there was DALRONO SReqDetails.iRequestType.
		#endregion

		#region Add in for 28.0.0.3

		/// <summary>
		/// Five copies of the same embedded struct follow in a fixed order: invoice, sales order,
		/// statement, purchase order and remittance. Reordering them swaps which settings are read
		/// for each document.
		/// </summary>
		public V28_EmailSettingsArtefact emailSettingsInvoice;		// E-Mail Settings (originally from Report Parameters Modal Invoice)
		public V28_EmailSettingsArtefact emailSettingsSalesOrder;	// E-Mail Settings (originally from Report Parameters Modal Sales Order)
		public V28_EmailSettingsArtefact emailSettingsStatement;	// E-Mail Settings (originally from Report Parameters Modal Statement)
		public V28_EmailSettingsArtefact emailSettingsPurchaseOrder;// E-Mail Settings (originally from Report Parameters Modal Purchase Order)
		public V28_EmailSettingsArtefact emailSettingsRemittance;	// E-Mail Settings (originally from Report Parameters Modal Remittance)

		public bool bOpenedSinceCreation;							// Indicates whether a dataset has had setup loaded into the Accounting Modules					
		public bool bPlacePopOnOrderAfterSave;						// Specifying whether to move PO status from draft to on order after posting
		public bool bAllocateSopAfterSave;							// Specifying whether to move SO status from draft to on order after posting
		/// <summary>
		/// A single byte under ANSI marshalling.
		/// </summary>
		public char DefaultEmailClient;								// Specifies the default email client for emails of Sales/Purchase Orders and Invoices

		#endregion

		#region add in for version 28.0.0.4

		/// <summary>
		/// This private struct is part of the marshalled layout. Its full size counts toward the
		/// offset of every later field, including the trailing reserved block and the footer.
		/// </summary>
		private V28_GASDSCharitySettings GASDSCharitySettings;		// Defines settings for the GASDS charity claim, such as nominals and remittance advice for member company payment

		#endregion

		#region Add in for 28.0.0.5
		/// <summary>
		/// A 4-byte unsigned layout id.
		/// </summary>
		public uint iDefCrdLayout;									// Default credit management report layout
		#endregion

		#region add in for version 28.0.0.6
		public V28_SipsSettings SipsSettings;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szSagePayCHPBankCode;
		/// <summary>
		/// These tax codes are stored as 2-byte shorts rather than text.
		/// </summary>
		public short iSagePayCHPTaxCode;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
		public byte[] szSagePayCHPSynchronisationDate;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szSagePaySurchargesStockCode;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szSagePaySurchargesNominalCode;
		public short iSagePaySurchargesTaxCode;
        #endregion

        /// <summary>
        /// This field is a 4-byte BOOL, followed by a 4-byte uint.
        /// </summary>
        public bool bCheckForDuplicateTransactions;      //true if duplicate checks to be done on transactions
        /// <summary>
        /// This field is a 4-byte unsigned count, so it cannot be negative.
        /// </summary>
        public uint nNoOfTransToCheckDuplicates;         //Number of transactions to check for duplicates
		public bool bCheckCustDuplicatesNot;			//true if duplicate checks to be ignored
        public bool bCheckSuppDuplicatesNot;	

		public bool bFlatRateVatFixupApplied;						// A value of TRUE indicates a no-recurrence flag fix-up has been applied.

		/// <summary>
		/// This private field is marshalled in sequence like any public one, so it cannot be
		/// dropped or moved.
		/// </summary>
		private uint iSalt;											// Seed value used to create a unique hash of Sums.iUniqueRecordID and Sums.sLegacyGUID.
		/// <summary>
		/// This private struct is embedded in full in the record. Its size is part of the record
		/// length even though only the struct itself can reach it.
		/// </summary>
		private V28_overdrivesetup overdrive;				        // Overdrive Backup Setup

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 97)]
		public byte[] szSecurityQuestion;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 97)]
		public byte[] szSecurityAnswer;
		#region Add in Version 28.0.7.0
		/// <summary>
		/// A 38-byte inline buffer, the same size as szUniqueRegID and the other 38-byte id buffers
		/// in these structs.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szUniqueOffice365ID;                          // Office 365 ID that identifies which data set this is
		/// <summary>
		/// Three 4-byte BOOLs, 12 bytes together.
		/// </summary>
		public bool bStoreDocumentInOneDriveWhenPrinting;           // Store documents in OneDrive when printing
		public bool bStoreDocumentInOneDriveWhenEmailing;           // Store documents in OneDrive when emailing
		public bool bAskForConfirmationBeforeSendingDocumentsToOneDrive; // Ask for confirmation before sending documents to OneDrive
        #endregion
        #region Add in Version 28.0.7.2
		/// <summary>
		/// A 38-byte id, a 100-byte e-mail buffer and another 38-byte id, in that order.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudOrganisationId;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
		public byte[] szBankingCloudUserEmail;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szBankingCloudCompanyId;
		#endregion
		#region Add in Version 28.0.7.1
		/// <summary>
		/// Embedded inline at its full size.
		/// </summary>
		public V28_directdebitssetup DirectDebits;
		#endregion
		#region Add in Version 28.0.8.0
		/// <summary>
		/// The bools in this block are 4 bytes each under default marshalling.
		/// </summary>
		public bool bMtdBetaEnabled;                                // 0.0.8.3 change - Enable and Disable MTD Beta (Set dBetaHmrcSignup from the server).
		public bool bMtdBetaHasBeenEnabled;                         // 0.0.8.3.  Indicates whether MTD Beta has ever been enabled
		public V28_AuthServiceSetup AuthService;   // Auth Service Setup (DDEL 715)
		public V28_InvoicePaymentsSetup InvoicePayments;   // InvoicePaymentsSetup: Created when the GoCardless account created (DDEL 715)
		public bool bEnableServerCheckdataBackup;   // 0.0.8.3.  Indicates whether Server Check Data should backup 
		#endregion
		#region Add in Version 28.0.8.4
		public V28_VersionNumberParts ProgramVersion;           // program version number at this dataset version.  Used to enable conditional access in post-checkdata processing.
		public uint iNumberOfSDIIntegrations;                   // Number of SDI Integrations (DDEL 864).  Needed because there is another place where SReqDetails.iRequestType is defaulted to 1008 if 0.
		#endregion
		#region Add in Version 28.0.8.5
		/// <summary>
		/// A 2-byte short date.
		/// </summary>
		public short iVATReturnLockDate;                        // Last date for locked VAT transactions,
		#endregion
		#region Add in Version 28.0.8.7
		/// <summary>
		/// Each of these three flags is a 4-byte BOOL.
		/// </summary>
		public bool bCheckDataRunRepairUnsuccessful;            // Logic fault flag, for CHEK interlocking.
		public bool bSplitCountChangedDuringRepair;             // 3:1  Logic fault flag, for CHEK interlocking.
		public bool bDebtorsOrCreditorsBalanceChangedDuringRepair;  // Logic fault flag, for CHEK interlocking.

		public short bPostponedAccountingTaxCodesCreated;       // DDEL-1048.  For upgrade of Postponed Accounting data to datasets.  Within checkdata to ensure transactions fixed as intended.

		// DDEL-1038.  Upgrade GBS data to Datasets.
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
		public byte[] szEORINumber;			// EORI number for SI12
		public short bCISRCTaxCodeCreated;
		#endregion
		#region Add in Version 28.0.8.8
		/// <summary>
		/// Two 4-byte BOOLs.
		/// </summary>
		public bool bCustomerAgedBalanceDisagreesWithControlChangedDuringRepair;  // Logic fault flag, for CHEK interlocking.
		public bool bSupplierAgedBalanceDisagreesWithControlChangedDuringRepair;  // Logic fault flag, for CHEK interlocking.

		/// <summary>
		/// 8-byte doubles holding the last recorded value for each ledger.
		/// </summary>
		public double dfLastCustomerAgedBalanceDisagreesWithControlValue;  // Last aged balance error value, for checkdata interlocking.
		public double dfLastSupplierAgedBalanceDisagreesWithControlValue;  // Last aged balance error value, for checkdata interlocking.
		#endregion
		#region Add in Version 28.0.9.0
		/// <summary>
		/// This field is a 2-byte short, not a bool.
		/// </summary>
		public short autoEntryEnabled;                          // Whether or not a 200 server is running in Auto entry mode.
		/// <summary>
		/// A 16-byte inline buffer. Host names longer than the buffer do not fit.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public byte[] autoEntrySyncPCHostName;                   // Synch Machines host name	
		public V28_ConnectedCloudSettings CloudConnectionSettings;  // Settings required to connect to the Connected Cloud Service
		#endregion
		#region Add in Version 28.0.9.2
		/// <summary>
		/// A 4-byte signed int, unlike the 2-byte short flags after it.
		/// </summary>
		public int iProgramTypeThatUploadedToSageDrive;				// Which PT most recently uploaded this dataset to Drive.
		/// <summary>
		/// These flags are 2-byte shorts, not bools.
		/// </summary>
		public short bGoCardlessTaxCodesAreSet;						// DDEL 2349 - checkdata fix this value if other conditions are true.
		public short bInvoicePaymentsTaxCodesAreSet;                // DDEL 2350 - checkdata fix this value if other conditions are true.
		public short iCustomerIncoterms;							// DDEL 2183 - new field keeps track of customers with an Incoterms defined.
		public short iSupplierIncoterms;							// DDEL 1669 - new field keeps track of suppliers with an Incoterms defined.
		public short bPostponedAccountingT14TaxCodeCreated;			// Helps with upgrade of Postponed Accounting data to datasets.  Within checkdata to ensure transactions fixed as intended.
		/// <summary>
		/// A 4-byte unsigned counter.
		/// </summary>
		public uint iFailedCBOnboardingCount;
		#endregion Add in Version 28.0.9.2
		#region Add in Version 28.0.9.3
		/// <summary>
		/// Embedded inline at its full size, directly before the date double.
		/// </summary>
		public V28_OSSSettings OSSSettings;
		#endregion
        // Add in Version 28.0.9.4
		public double dSBCAMigrationCheckDate;					// This is the actual moment when the dataset migration is checked. It happens only once when the program is opening and the migration result is not successful. After that a datetime stamp is recorded inside the registry and no datestamp check is performed again.
		/// <summary>
		/// The two char fields that follow are single bytes.
		/// </summary>
		public char cSBCAMigrationResult;						// The migration result containg the SBCAMigrationHelper.MigrationResult value (Successful, Failed or Not performed).
		public char cCheckDataRunRepairTypeUsed;				// Records the use of repair only mode \ repair below ship balance check fail mode used when checkdata was run on this dataset.

		/// <summary>
		/// The 1536 trailing reserved bytes sit just before the footer. New fields added from this
		/// space must reduce SizeConst by their byte size so that the footer stays at the same
		/// offset.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1536)]
		public byte[] cReserved;									// reserved

		/// <summary>
		/// The footer is the last field of the record. Its offset depends on the size of every
		/// field before it.
		/// </summary>
		public V28_RecordFooter _V28_RecordFooter;
	}

	/// <summary>
	/// Every nested struct repeats Sequential layout with Pack = 1 so that it embeds byte for byte
	/// inside the setup record. A nested struct that leaves these attributes out gets default
	/// alignment, which changes its size and shifts every field of the parent that follows it.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V28_SipsSettings
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szRef;
		/// <summary>
		/// A double placed straight after the 38-byte array. Pack = 1 means there is no padding
		/// between them.
		/// </summary>
		public double dLastPollTime;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public byte[] szSupplierWatermark;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public byte[] szCustomerWatermark;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szBankRefn;
		/// <summary>
		/// A 4-byte BOOL between the byte buffers.
		/// </summary>
		public bool bEnabled;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
		public byte[] szBusinessName;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
		public byte[] szAccountName;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public byte[] szPaymentsWatermark;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szHMRCID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public byte[] szHMRCChecksum;
		/// <summary>
		/// A single byte under ANSI marshalling.
		/// </summary>
		public char cHMRCStatus;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szHMRCBankAccountID;
		/// <summary>
		/// These five flags are 4-byte BOOLs, 20 bytes in all.
		/// </summary>
		public bool bHMRCEnabled;
		public bool bUseLiveRateForPurchases;
		public bool bUseLiveRateForCreditNotes;
		public bool bUseLiveRateForPayments;
		public bool bUseLiveRateForReceipts;
		/// <summary>
		/// This field is an unsigned 16-bit date, unlike the signed short date fields in the setup
		/// record. Values above 32767 are valid here, but they would turn negative if copied into a
		/// short.
		/// </summary>
		public ushort iLiveRateUpdateDate;                      // 16 bit Date variable used to track last LiveRate Update (for currency conversions)
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public byte[] szTopUpPaymentsWatermark;		// DDEL 743
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public byte[] szSynchSupplierWatermark;		// DDEL 743, DDEL 1223
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public byte[] szSynchPaymentsWatermark;		// DDEL 743, DDEL 1223
		public bool bHMRCCommentPresent;			// DDEL 1078.  Flag for whether comment present on last attempted VAT submission.
		/// <summary>
		/// An 8-byte double, following the 4-byte BOOL with no padding.
		/// </summary>
		public double dLastCurrencyPollTime;		// DDEL 1300
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szSipsTagCompanyID;
		/// <summary>
		/// These 512 reserved bytes end the struct. New members taken from them must shrink this
		/// array by the same number of bytes to keep the struct size unchanged.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
		public byte[] cReserved;					// Reserved
	}

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V28_VersionNumberParts
	{
		/// <summary>
		/// Four 2-byte parts make this struct 8 bytes. The parts are signed shorts, so each part
		/// holds at most 32767.
		/// </summary>
		public short iVersionMajor;
		public short iVersionMinor;
		public short iVersionBuild;
		public short iVersionBugfix;
	}

	// Address information
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V28_addresssetup
	{
		/// <summary>
		/// Five 11-byte buffers make this struct 55 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szText1;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szText2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szText3;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szText4;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
		public byte[] szText5;
	}

	#region add in for Cashflow entry points later on
	// Not in version 25 (spreadsheet version 28.0.0.9)
	// add in version 26 (spreadsheet version 32.0.0.2)
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V28_cashflowdefaults
	{
		public short bIncludeSI;
		public short bIncludeSC;
		public short bIncludeSA;
		public short bIncludePI;
		public short bIncludePC;
		public short bIncludePA;
		public short bIncludeRecur;
		public short bIncludeDisp;
		public short bIncludeBills;
		/// <summary>
		/// This field is a 4-byte int where the flags before it are 2-byte shorts. The full struct
		/// is 9 shorts (18 bytes), 3 ints (12), 2 shorts (4) and 2 ints (8), so 42 bytes in all.
		/// </summary>
		public int iDaysToClear;			// Changed to int .. can't go over 32,767
		public int iDefPerBack;			// Changed to int .. Not used so no change required
		public int iDefPerFwrd;			// Changed to int .. Not used so no change required
		public short bIncludeCustHeld;
		public short bIncludeSuppHeld;
		public int iDefPerType;			// Changed to int .. Not used so no change required
		public int iClearType;				// Changed to int .. Not used so no change required
	}
	#endregion

	// Check Data information
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V28_checkDataSummary
	{
		/// <summary>
		/// The three counts and the later header, split and usage totals are unsigned 32-bit
		/// values, so they cannot go negative. The struct size is 3 × 4 + 2 × 2 + 3 × 4 + 1 = 29
		/// bytes.
		/// </summary>
		public uint commentCount;
		public uint warningCount;
		public uint errorCount;
		public short dLastDateNoErrors;
		public short dDateErrorsFound;
		public uint nHeaders;
		public uint nSplits;
		public uint nUsages;
		public char cFixBackup;    // F - Full, I - Incremental, C - Custom
	}

	// Company address deatails
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V28_companysetup
	{
		/// <summary>
		/// Six 61-byte buffers make this struct 366 bytes. The name comes first, followed by the
		/// five address lines in order.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
		public byte[] szName;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
		public byte[] szAddress1;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
		public byte[] szAddress2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
		public byte[] szAddress3;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
		public byte[] szAddress4;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
		public byte[] szAddress5;
	}
}
