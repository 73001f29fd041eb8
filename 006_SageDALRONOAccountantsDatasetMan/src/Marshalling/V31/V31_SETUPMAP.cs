/*
 * Lays out the whole settings record byte for byte so the marshaller can copy it between managed
 * and unmanaged memory in one piece. With sequential layout and Pack = 1, each field starts
 * exactly where the previous one ends, so a field's offset is the sum of all sizes before it.
 * Inserting, removing, reordering or resizing any field, public or private, shifts everything
 * after it. Nested V31 structs are embedded inline by value. Flags come in three widths: char
 * marshals as one ANSI byte, Int16 as two and an unattributed bool as four. The record closes with
 * a 2040-byte reserved block and the record footer.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_SETUPMAP
    {
        /// <summary>
        /// The three single-byte version fields occupy offsets 0 to 2, so the first embedded block,
        /// company, begins at offset 3.
        /// </summary>
        public char cMajorVersionNo;
        public char cMinorVersionNo;
        public char cRevisionNo;

        // ---- RH Panel Setup -----
        public V31_companysetup company;
        public V31_addresssetup address;
        public V31_salessetup sales;
        public V31_purchasesetup purchase;
        public V31_nominalsetup nominal;
        public V31_stocksetup stock;
        public V31_reportssetup reports;
        /// <summary>
        /// From here ten Int16 fields run back to back, 20 bytes in all. The b-prefixed ones are
        /// two-byte values here, not bools.
        /// </summary>
        public Int16 iLastMonthEnd;
        public Int16 bSelectedFiles;
        public Int16 bGroupStatement;
        public Int16 bShowOutstanding;
        public Int16 bOutstandingOnly;
        public Int16 iUnitDP;
        public Int16 iQtyDP;
        public Int16 bItemVATAmendable;
        public Int16 bTransferDefaults;
        public Int16 iDefaultChart;
        /// <summary>
        /// cStartMonth is one byte and iFinancialYear two, followed by six one-byte chars from
        /// cVoucherCheque to cPageThrow, so this stretch is 9 bytes long.
        /// </summary>
        public char cStartMonth;
        public Int16 iFinancialYear;
        public char cVoucherCheque;
        public char cLaserFormat;
        public char cPlainFormat;
        public char cQuickFormat;
        public char cVatScheme;
        public char cPageThrow;
        public Int16 bExcludeDoctor;
        public Int16 bExcludeDisputed;               /* User wishes to exclude disputed items from   */
        /* all statements and letters                   */
        public Int16 bCopySkeletonValues;	// Do we copy skeleton values for quotations?
        // Data for setup sections outside the scroll area -
        public V31_invoicedefaults invoicedefaults;
        public V31_vatdefaults vatdefaults;
        /// <summary>
        /// bNoWarnOnVR, bNoRecurrAtStart and bDefNoVAT are declared char despite the b prefix. Each
        /// is a single byte, unlike the two-byte Int16 flags around them.
        /// </summary>
        public char bNoWarnOnVR;				            /* don't want to keep being warned */
        public char bNoRecurrAtStart;		            /* don't want to be asked for recurring */
        public char bDefNoVAT;			                    /* default vat */
        public Int16 bFutureTotalsInSalesBalance;			/* IF you want to include future invoices in balances */
        public Int16 bFutureTotalsInPurchaseBalance;
        public char bPrintAddOnStat;		                /* Print add on stats in aged remittance */

        /// <summary>
        /// One declaration lists nine Int16 fields. They are laid out in the listed order and take
        /// 18 bytes, so reordering the names here moves their offsets just as reordering separate
        /// declarations would.
        /// </summary>
        public Int16 dLastAuditCheck,
            dLastSalesCheck,
            dLastPurchCheck,
            dLastNominalCheck,
            dLastBankCheck,
            dLastStockCheck,
            dLastInvCheck,
            dLastSopCheck,
            dLastPopCheck;
        /// <summary>
        /// Occupies two bytes of the layout regardless of its value. Removing it would shift every
        /// later field back by two bytes.
        /// </summary>
        public Int16 bUnused;
        public Int16 dLastBackup;
        /// <summary>
        /// Fixed inline byte buffers: the marshaller copies exactly SizeConst bytes in place, and
        /// an array of any other length makes marshalling fail. The four contact and id buffers
        /// here are 31, 31, 21 and 61 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone;			        /* Telephone number of the company */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szFax;						                    /* fax number of the company */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szTaxId;					                    /* tax number of the company */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szCreditId;			        /* company credit number e.g. Experian number */
        /// <summary>
        /// These two chars are one byte each. The six Int16 fields from dClearAuditTrail to
        /// iDefaultCreditBureau that follow take 12 bytes.
        /// </summary>
        public char cOverrideStockDepartment;                 /* override dept in acocunt code on sales */
        public char cUpdateServiceDefaultText;		        /* Update service charge description with name of service */
        public Int16 dClearAuditTrail;
        public Int16 bTermsWarning;							/* Override terms warning? */
        public Int16 iCusDefStatus;  /* >008 */
        public Int16 iSupDefStatus;  /* >008 */
        public Int16 iDefaultCourier;  /* >008 */
        public Int16 iDefaultCreditBureau;  /* >008 */
        /// <summary>
        /// A 9-byte inline buffer, the same width used by the nominal code buffers such as
        /// szVATCode, szBankNom and szSOANom.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szStockCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szClosingStockCode;
        /// <summary>
        /// With Pack = 1 this double gets no alignment padding, so its offset need not be a
        /// multiple of eight. The native side has to use the same packing to agree on where it
        /// lies.
        /// </summary>
        public double dfPrevMonthsClosingStockValue;		    /* Previous months closing stock value */
        public Int16 iLastPostStockDate;						/* Date of last post stock Mkt 79 */
        public Int16 iLastVATReturnDate;						/* Date last VAT return done Mkt 79 */
        public Int16 iLastVATReturnFrom;						/* Date last VAT return started Mkt 79 */
        public Int16 iLastVATReturnTo;						/* Date last VAT return ended Mkt 79 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szVATCode;					            /* Nominal code of VAT control account */
        /// <summary>
        /// The three doubles from dfVATReturnAmount to dfVATOnPurchasesAmount take 24 contiguous
        /// bytes.
        /// </summary>
        public double dfVATReturnAmount;
        public double dfVATOnSalesAmount;					/* Mkt 79 */
        public double dfVATOnPurchasesAmount;					/* Mkt 79 */
        public Int16 iLastPostScaleChargesDate;				/* Date of last post scale charges Mkt 79 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szScaleChargeCode;
        /// <summary>
        /// This field is private but still marshalled, because sequential layout includes every
        /// instance field regardless of access. These 8 bytes stay in the record and keep later
        /// offsets in place.
        /// </summary>
        private double dfEuroRate; /* obsolete v30 */ // Euro rate, if enabled
        /// <summary>
        /// cReportPosition and bShowReportBitmap are one-byte chars, 2 bytes together, before the
        /// two-byte bPrintPrefefences.
        /// </summary>
        public char cReportPosition;
        public char bShowReportBitmap;
        public Int16 bPrintPrefefences;    /* User wants to use printer preferences for address on cheques etc */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szEMail;			                        /* email address of the company */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szWWW;			                            /* web address of the company */

        /// <summary>
        /// A second 31-byte buffer with the same width as szTelephone.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone2;

        /* >163 */
        public Int16 bGroupInvoiceInSalesReceipts;
        public Int16 bGroupInvoiceInPurchasePayments;
        public Int16 bGroupItemsOnBankReconciliation;
        public Int16 bPaymentBySplits;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCallBillNominal;

        /// <summary>
        /// The whole startupwizard block is copied inline at this point, so its size is part of the
        /// offset of every field after it.
        /// </summary>
        public V31_startupwizard startupwizard;

        /* >184 */
        public Int16 iCreditChargeDepartment;
        public Int16 bAgeDisputeAsCurrent;			/* Ignore Dispute flag when ageing; place in the current period */
        public Int16 iProgramType;					/* The last type of program run on the Dataset. Mkt: 410 */
        public Int16 bHideWelcome;                  /* Tells the software to hide the welcome screen on the startupwizard panel (Mkt: 424) */
        public Int16 iLinesPerPage;					/* (Mkt: 424) */
        /// <summary>
        /// An unsigned four-byte counter, so it ranges from 0 to 4294967295.
        /// </summary>
        public uint nLastChkRemit;

        public Int16 iBaseCurrency;					/* for multi-currency */

        public Int16 bAllowNegativeStock;
        /// <summary>
        /// System.Int32 is four bytes, like int. This counter is signed, while the neighbouring
        /// remittance counters nLastChkRemit and nLastRemit are uint.
        /// </summary>
        public System.Int32 lStockNegativeCounter;				/* number of times a stock item has been driven negative (for check data) */
        public char cFinancialCrit;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankNom;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSOANom;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szPurchaseNom;


        public Int16 iPostingDate;

        public Int16 iDepartment;
        public Int16 bActiveSearch;

        public Int16 bEnableBankLink;						/* Is banklink enabled or not? */

        /// <summary>
        /// iDefInvLayout is a four-byte uint, but iDefSopLayout below is a two-byte Int16. The two
        /// layout ids therefore have different ranges: 0 to 4294967295 versus -32768 to 32767.
        /// </summary>
        public uint iDefInvLayout;							/* Invoice Custom Layout ID from Stationery Designer */
        public Int16 iDefSopLayout;							/* Quote Custom Layout ID from Stationery Designer */

        public uint nLastRemit;								/* Last used remmittance number */
        public Int16 dLastClearStock;						/* Last stock clear */

        public Int16 iSalDaysToAge;						/* Number of days past due */
        public Int16 iPurDaysToAge;						/* Number of days past due */

        public Int16 bInvoiceSaveAndNew;					/* Option to save and prompt for new invoice */
        public Int16 bAutoNumber;							/* Option to auto-number invoices from the last used invoice number */


        /* 266 Official CZECH Edition */
        public Int16 bArchived;                              /* indicates state of dataset attribute changed by restore/checkdata operations */

        /* 478 */
        public Int16 bForeignTraderWizardComplete;
        public Int16 iExchangeRateUpdateMethod;

        public char cResizeImage;
        public char cSupPriceListUpdateOpt;
        /// <summary>
        /// A 76-byte inline buffer, followed by three 11-byte label buffers and a 50-byte spare
        /// buffer, 159 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 76)]
        public byte[] byteSessionKey;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szStkCategoryLabel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szDepartmentsLabel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szFixedAssetsLabel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSpare;							    /* Available for further use without re-release */
        public System.Int32 lModify;

        /// <summary>
        /// R8 states the default eight-byte double marshalling explicitly. Being private does not
        /// remove it from the layout.
        /// </summary>
        [MarshalAs(UnmanagedType.R8)]
        private double dtDateTimeStamp;

        public char bShowSpecialCodes;

        /// <summary>
        /// Unlike most i-prefixed fields here, which are Int16, iDefaultAddress is a four-byte
        /// Int32.
        /// </summary>
        public System.Int32 iDefaultAddress;
        public V31_deliveryaddress deliveryaddress;			/* Default Delivery Address */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultPriceList;					/* Default Price List */

        /* 599 */
        public V31_stocklabels stocklabels;


        /* 603 */
        public Int16 bPlaceProductsOnOrder;

        /* 619 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText1;					// Contains the user definable Stock entry screen's discount description, overriding  the standard labels
        /// <summary>
        /// The second of five consecutive 21-byte discount text buffers, which together take 105
        /// bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText2;					// Contains the user definable Stock entry screen's discount description, overriding  the standard labels
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText3;					// Contains the user definable Stock entry screen's discount description, overriding  the standard labels
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText4;					// Contains the user definable Stock entry screen's discount description, overriding  the standard labels
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText5;					// Contains the user definable Stock entry screen's discount description, overriding  the standard labels

        /* 660 */
        public V31_tagOrderDefaults invfootdef;
        /// <summary>
        /// invfootdef and purfootdef share one struct type, so the blocks are the same size and
        /// purfootdef begins exactly one block length after invfootdef.
        /// </summary>
        public V31_tagOrderDefaults purfootdef;


        /* 730 */
        public Int16 dLastRestore;

        /* 738 */
        /* Flags to determine grouping of transactions on the Bank Reconciliation Screen */
        public Int16 bGroupBankTrans;
        public Int16 bSaveRemittance;
        public Int16 bNoDiscountAfterPriceList;
        /// <summary>
        /// Embedded inline after the three two-byte flags above it.
        /// </summary>
        public V31_cashflowdefaults cashflowdefaults;


        /* 1100 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szSuppDefCountry;
        /// <summary>
        /// Uses the same 3-byte width as szSuppDefCountry above and szCompanyCountryCode further
        /// down.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCustDefCountry;


        /* 1200 */
        public Boolean bValidateVatNumbers;


        /* 1300/RADAR */
        public char bDiscountAppliedToSpecialPrice;
        /// <summary>
        /// These four discount flags are one-byte chars, while bValidateVatNumbers just above is a
        /// Boolean marshalled as four bytes.
        /// </summary>
        public char bDiscountAppliedToPriceListPrices;
        public char bDiscountAppliedToAllCustomers;
        public char bDiscountAppliedToSpecialItems;

        /* 513 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueRegID;
        /// <summary>
        /// Three 1024-byte letter buffers take 3072 bytes together; szStatementLetter further down
        /// uses the same width.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szWarningLetter;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szRemindLetter;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szLegalLetter;


        /// <summary>
        /// Two one-byte chars, 2 bytes together.
        /// </summary>
        public char bSOPIntraStatEnabled;
        public char bPOPIntraStatEnabled;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultDeliveryTermsForSales;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultNOTCForSales;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szProjectCustom1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szProjectCustom2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szProjectCustom3;

        public uint iDefaultProjectStatus;

        /* 599 */
        public int iDefaultGDNGenMethod;
        /// <summary>
        /// int is four bytes, so the two generation method fields take 8 bytes. The three uint
        /// status fields after them add 12 more.
        /// </summary>
        public int iDefaultGRNGenMethod;

        public uint iRemindStatus;
        public uint iWarningStatus;
        public uint iLegalStatus;

        public Int16 bProjectCostingEnabled;

        /* 800 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCompanyCountryCode;

        /* 825 */
        public Int16 bAllowOnHoldTransEntry;

        /* 978 Use Smart Totals Calculation on a per report basis */
        public Int16 bSmartTotalsEnabled;

        /* 1025 */
        public uint iEMailOutput;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szStatementLetter;

        /* 1026 */
        public Int16 bLogEvents;

        /* 39884 */
        public Int16 bEnableOneOffItemDiscounting;

        /// <summary>
        /// Two unsigned four-byte fund numbers, 8 bytes together.
        /// </summary>
        public uint nSupplierDefaultFund;
        public uint nCustomerDefaultFund;

        /* 538 */
        public bool bNotForProfit;
        /// <summary>
        /// Follows the four-byte bool bNotForProfit directly, with no padding.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityNo;

        /* 539 */
        public Int16 bEuroRateZero;

        /* 809 */
        public bool bQuotesAreSO;

        /* 29046 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultDeliveryTermsForPurchases;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultNOTCForPurchases;

        /* 20345 */
        private char cDownloadTransactions;

        /* 125 - Export to accountancy */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szContractorUTR;

        /* 122 */
        public Int16 iBudgetingMethod;
        /// <summary>
        /// An Int16 followed by a four-byte bool; the 31-byte and 10-byte buffers after them make
        /// this run 47 bytes.
        /// </summary>
        public Int16 iDefaultBudgetingChart;
        public bool bReversingJournals;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityTaxReference;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] szDUNSNumber;

        /* 29337 */
        public bool bProtxEnabled;
        /// <summary>
        /// szProtxEmployAVSCVV is a 21-byte buffer, while bProtxEmployAVSCVV below is a separate
        /// four-byte bool. They are distinct fields at different offsets despite the shared name.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szProtxEMail;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szProtxEmployAVSCVV;
        public bool bProtxEmployAVSCVV;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szProtxDefaultBank;
        /// <summary>
        /// A 41-byte buffer, the width also used by the synchronisation date buffers below.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxEncryptionPassword;

        public Int16 bTMailEnabled;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBranchPostCode;

        /// <summary>
        /// Two default-marshalled bools, four bytes each.
        /// </summary>
        public bool bNeverSetInternet;
        public bool bUseStrictECSLValidation;

        public Int16 dVatSubmissionsEnabledOn;
        public char cBusinessType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szHmrcSortCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szHmrcAccountNumber;

        public Int16 bRunningAsInstant;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterBankNominal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterSalesNominal;
        /// <summary>
        /// Declared Int16 despite the sz prefix, so it is a two-byte value and not a buffer.
        /// </summary>
        public Int16 szCashRegisterTaxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterDiscrepenciesNom;
        public bool bCashRegisterTaxInclusive;
        /// <summary>
        /// Two Int16 values, 4 bytes. szProtxUserName and szProtxPassword below stay fixed 128-byte
        /// buffers whatever these hold.
        /// </summary>
        public Int16 iProtxUserNameLength;
        public Int16 iProtxPasswordLength;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxSynchronisationDate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxUserName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxPassword;

        public bool bProtxCheckForPaymantsAtStartup;

        public Int16 bGenerateBankRefPDF;

        /* 1303 */
        public double dfFlatRateVATPercent;					/* VAT percentage (e.g 13.5 or 16.5) */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szFlatRateVATNominal;						/* The nominal code of the Flat Rate VAT Liability nominal account */
        /// <summary>
        /// Five consecutive doubles, 40 bytes, with no padding before them even though the
        /// preceding buffer is 9 bytes long.
        /// </summary>
        public double dfStandardVATReturnAmount;
        public double dfStandardVATSalesAmount;
        public double dfStandardVATPurchaseAmount;
        public double dfFlatRateVATLiability;
        public double dfFlatRateVATBenefitLoss;

        /* 4099 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szSagePayTransactionsSynchronisationDate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSagePayTransactionsCustomerReference;

        /* 2688 */
        public V31_financialSettings financialSettings;

        /* 10885 */
        public V31_checkDataSummary checkDataSummary;

        /* 11492 */
        public V31_DirectWriteOptions directWriteOptions;

        /* 53162 */
        public V31_OpeningBalanceState openingBalanceState;

        /* 11440 */
        public bool bExtendedDoctorChecks;

        /* 11179 */
        public V31_EmailSettingsArtefact emailSettingsInvoice;
        /// <summary>
        /// Five EmailSettingsArtefact blocks of 3081 bytes each run back to back, 15405 bytes
        /// together. Any change to that struct's size is multiplied fivefold here.
        /// </summary>
        public V31_EmailSettingsArtefact emailSettingsSalesOrder;
        public V31_EmailSettingsArtefact emailSettingsStatement;
        public V31_EmailSettingsArtefact emailSettingsPurchaseOrder;
        public V31_EmailSettingsArtefact emailSettingsRemittance;

        /* 64258 */
        public bool bOpenedSinceCreation;

        /* 61696 */
        public bool bPlacePopOnOrderAfterSave;
        public bool bAllocateSopAfterSave;

        /* 61644 */
        public char DefaultEmailClient;

        /// <summary>
        /// Private but marshalled like any other field, so the 28-byte charity settings block stays
        /// inline between DefaultEmailClient and iDefCrdLayout.
        /// </summary>
        private V31_GASDSCharitySettings GASDSCharitySettings;

        /* 50348 */
        public uint iDefCrdLayout;

        /* 44638 */
        public V31_SipsSettings SipsSettings;

        /* 45641 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSagePayCHPBankCode;
        public Int16 iSagePayCHPTaxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szSagePayCHPSynchronisationDate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szSagePaySurchargesStockCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSagePaySurchargesNominalCode;
        public Int16 iSagePaySurchargesTaxCode;

        /* 43125 */
        public bool bCheckForDuplicateTransactions;
        /// <summary>
        /// An unsigned four-byte count. With the three four-byte bools around it, this group spans
        /// 16 bytes.
        /// </summary>
        public uint nNoOfTransToCheckDuplicates;
        public bool bCheckCustDuplicatesNot;
        public bool bCheckSuppDuplicatesNot;
        /* 20947 */
        public bool bFlatRateVatFixupApplied;

        /* 67023 */
        private uint iSalt;

        /* 64676 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudOrganisationId;
        /// <summary>
        /// A 100-byte buffer sitting between two 38-byte id buffers.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public byte[] szBankingCloudUserEmail;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudCompanyId;
        /// <summary>
        /// The DirectDebits block is embedded inline, followed by a four-byte bool.
        /// </summary>
        public V31_directdebitssetup DirectDebits;
        public bool bMtdBetaEnabled;
        /* 67687 */
        public bool bMtdBetaHasBeenEnabled;

        /// <summary>
        /// Embedded inline; its size shifts every later offset.
        /// </summary>
        public V31_AuthServiceSetup AuthService;

        /* 26061 */
        public V31_InvoicePaymentsSetup InvoicePayments;
        /* 26180 */
        public bool bEnableServerCheckdataBackup;

        /* 34787 */
        public V31_VersionNumberParts ProgramVersion;

        /* 45389 */
        public Int16 iVATReturnLockDate;

        /* 46752 */
        public bool bCheckDataRunRepairUnsuccessful;
        public bool bSplitCountChangedDuringRepair;
        public bool bDebtorsOrCreditorsBalanceChangedDuringRepair;

        /* 49189 */
        public Int16 bPostponedAccountingTaxCodesCreated;
        /// <summary>
        /// A 15-byte buffer placed straight after the two-byte Int16 flag.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szEORINumber;
        /* 49678 */
        public Int16 bCISRCTaxCodeCreated;
        /* 58681 */
        public bool bCustomerAgedBalanceDisagreesWithControlChangedDuringRepair;
        public bool bSupplierAgedBalanceDisagreesWithControlChangedDuringRepair;
        /// <summary>
        /// The two doubles follow the two four-byte bools directly, so these four fields span 24
        /// bytes.
        /// </summary>
        public double dfLastCustomerAgedBalanceDisagreesWithControlValue;
        public double dfLastSupplierAgedBalanceDisagreesWithControlValue;
        /* 53404 */
        public Int16 autoEntryEnabled;
        /// <summary>
        /// A 16-byte buffer following the two-byte autoEntryEnabled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] autoEntrySyncPCHostName;
        /// <summary>
        /// The 194-byte connected cloud settings block is embedded inline here.
        /// </summary>
        public V31_ConnectedCloudSettings CloudConnectionSettings;

        /* 65439 */
        public int iProgramTypeThatUploadedToSageDrive;

        /* 69341 */
        public Int16 bGoCardlessTaxCodesAreSet;
        public Int16 bInvoicePaymentsTaxCodesAreSet;

        /* 73414 */
        public Int16 iCustomerIncoterms;
        public Int16 iSupplierIncoterms;

        /* 75900 */
        public Int16 bPostponedAccountingT14TaxCodeCreated;

        /* 83189 */
        public uint iFailedCBOnboardingCount;

        /* 88653 - OSS support */
        public V31_OSSSettings OSSSettings;

        /* 89759 */
        public double dSBCAMigrationCheckDate;
        /// <summary>
        /// One-byte chars placed straight after the eight-byte double.
        /// </summary>
        public char cSBCAMigrationResult;
        public char cCheckDataRunRepairTypeUsed;

        /* 92893 */
        public bool bDashboardAccessEnabled;

        /* 93416 */
        public Int16 bCustomerPaymentDueImmediately;
        public Int16 bSupplierPaymentDueImmediately;

        /* 97714 */
        public Int16 bAlwaysCreateBatchEPayments;
        /// <summary>
        /// Two four-byte bools after the Int16 flag above.
        /// </summary>
        public bool bSBCAMigrationCheckAtLogin;
        public bool bSBCAMigrationCheckInitialised;

        /* 101118 */
        public Int16 bDataManagementDisabled;

        /* 109084 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szCompanyRegistrationNumber;
        public Int16 bBankFeedsAutoMatchIsDisabled;

        /* 123849 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szLockstepPdfSyncLayout;

        /* 125305 */
        public bool bLockstepPdfSyncDisabled;

        /* 128051 */
        public bool LockstepPortalLinkDisabled;
        /// <summary>
        /// A 38-byte buffer that follows the four-byte bool LockstepPortalLinkDisabled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountancyInvitationToken;

        /* AE-4131 */
        public Int16 iBankPaymentDefaultTaxCode;
        /// <summary>
        /// Together with the Int16 tax code before it, this 9-byte buffer starts a pattern repeated
        /// for receipts. The group from iBankPaymentDefaultTaxCode to
        /// iBankReceiptDefaultDepartmentCode spans 2 + 9 + 2 + 9 + 2 + 2 = 26 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankPaymentDefaultNominal;
        public Int16 iBankReceiptDefaultTaxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankReceiptDefaultNominal;
        public Int16 iBankPaymentDefaultDepartmentCode;
        public Int16 iBankReceiptDefaultDepartmentCode;

        public bool bIsBankFeedsAuthorisationMigrated;

        /* 157354 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueCompanyExternalId;

        /* AE-4053 - Is Practice Company */
        public Int16 bIsPracticeCompany;

        /* 162128 */
        public bool bSageNetworkAccessGranted;
        /// <summary>
        /// Two four-byte bools, 8 bytes together.
        /// </summary>
        public bool bSageNetworkOnboarded;

        /* 165558 */
        public double LastUserDeletedDateTime;

        /* 165405 */
        public V31_APAutomationSettings APAutomationSettings;

        /* 130707 */
        public bool bRequiresBridgeReprovision;

        /* 180954 */
        public bool bJournalLinkFixApplied;
        /// <summary>
        /// Another four-byte bool, the last flag before the reserved block.
        /// </summary>
        public bool bJournalImbalanceDetected;

        /// <summary>
        /// A 2040-byte reserved block, declared as a byte array despite the c prefix. New fields
        /// can only be carved out of it by reducing SizeConst by the same number of bytes;
        /// otherwise the footer's offset moves.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2040)]
        public byte[] cReserved;
        /// <summary>
        /// The 55-byte record footer is the last field, so it ends the marshalled record.
        /// </summary>
        public V31_RecordFooter _V31_RecordFooter;
    }
}
