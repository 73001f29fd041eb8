/*
 * Declares fixed-layout value types that mirror byte-for-byte records so the interop marshaller
 * can copy them between raw memory and managed objects. Every struct uses sequential layout with
 * Pack = 1, so fields sit back to back in declaration order with no alignment padding, and each
 * record's unmanaged size is the sum of its field sizes. Fixed-length text and data blocks are
 * byte arrays whose inline length comes from SizeConst, not from the managed array. Under the
 * StructLayout default ANSI character set, each Char field marshals as one byte, and each Boolean
 * marshals as a 4-byte value. The types share no state and hold no logic, so any reading,
 * validation or text decoding happens in whatever code marshals them.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    /// <summary>
    /// Four signed 16-bit parts, 8 bytes in all, so each part can hold at most 32767.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_VersionNumberParts
    {
        public System.Int16 iVersionMajor;
        public System.Int16 iVersionMinor;
        public System.Int16 iVersionBuild;
        public System.Int16 iVersionBugfix;
    }
    /// <summary>
    /// 40 bytes: eight 2-byte flags (16), three Int32 values (12), two more 2-byte flags (4) and
    /// two Int32 values (8). Inserting or reordering a field moves every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_cashflowdefaults
    {
        /// <summary>
        /// These b-prefixed fields are Int16, not Boolean, so each takes 2 bytes. Retyping one as
        /// bool would make it marshal as 4 bytes and shift the rest of the record.
        /// </summary>
        public System.Int16 bIncludeSI;
        public System.Int16 bIncludeSC;
        public System.Int16 bIncludeSA;
        public System.Int16 bIncludePI;
        public System.Int16 bIncludePC;
        public System.Int16 bIncludePA;
        public System.Int16 bIncludeRecur;
        public System.Int16 bIncludeDisp;
        public System.Int32 iDaysToClear;
        public System.Int32 iDefPerBack;
        public System.Int32 iDefPerFwrd;
        public System.Int16 bIncludeCustHeld;
        public System.Int16 bIncludeSuppHeld;
        public System.Int32 iDefPerType;
        public System.Int32 iClearType;
    }
    /// <summary>
    /// Six 11-byte arrays back to back, 66 bytes, the same shape as the first six fields of
    /// V31_salessetup and V31_purchasesetup.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_nominalsetup
    {
        /// <summary>
        /// ByValArray with SizeConst places the bytes inline in the record, and reading the record
        /// fills a new 11-element array. Copying the struct copies only the array reference, so
        /// both copies share and change the same bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis6;
    }
    /// <summary>
    /// 39 bytes. With no padding, iDepartment sits at offset 18 right after the two 9-byte arrays,
    /// szPurchaseNominalCode at 24, iECSalesNarrativeID at 33 and iDefaultItemType at 37.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_stocksetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szNominalCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szUnits;
        public System.Int16 iDepartment;
        public System.Int16 iTaxCode;
        public System.Int16 iCategory;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szPurchaseNominalCode;
        public System.UInt32 iECSalesNarrativeID;
        public System.Int16 iDefaultItemType;
    }
    /// <summary>
    /// 2902 bytes. Each of the three leading Char fields marshals as one byte, so
    /// szDefaultServiceText starts at offset 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_invoicedefaults
    {
        public System.Char bDefaultToAccount;
        public System.Char bDefaultToQty;
        public System.Char bDiscountByUnitPrice;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szDefaultServiceText;
        public System.Int16 bPrintSOP;
        public System.Int16 bPrintGDN;
        public System.Int16 bPrintSalesInvoice;
        public System.Int16 bAddMessageToOrder;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szMessageToOrder;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szCashSalesDefaultBankNominal;
        public System.Int16 bUseDefaultCashSalesBank;
        public System.UInt32 iECSalesNarrativeID;
        /// <summary>
        /// The ten 260-byte layout blocks run from offset 148 to 2748, followed by three 2-byte
        /// codes and twelve 11-byte arrays.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultInvoiceEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultQuotationEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultSOEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultPOEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultQuotationSOPEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultPOPPrintLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultSOPPrintLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultInvoicePrintLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultQuotationPrintLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public System.Byte[] szDefaultQuotationSOPPrintLayout;
        public System.Int16 iVATCodeForS1;
        public System.Int16 iVATCodeForS2;
        public System.Int16 iVATCodeForS3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szInvAnalysisLabel1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szInvAnalysisLabel2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szInvAnalysisLabel3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szInvAnalysis4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szInvAnalysis5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szInvAnalysis6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szPOPAnalysisLabel1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szPOPAnalysisLabel2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szPOPAnalysisLabel3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szPOPAnalysis4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szPOPAnalysis5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szPOPAnalysis6;
        /// <summary>
        /// These eight fields are not public, yet the marshaller lays out every instance field
        /// regardless of access. They therefore fill the last 16 bytes, and the record keeps its
        /// 2902-byte size only while they stay.
        /// </summary>
        System.Int16 iInvoiceUpdateRefUsing;
        System.Int16 iInvoiceUpdateExRefUsing;
        System.Int16 iPOPUpdateRefUsing;
        System.Int16 iPOPUpdateExRefUsing;
        System.Int16 iCustUpdateTranRefFrom;
        System.Int16 iCustUpdateTranExRefFrom;
        System.Int16 iSuppUpdateTranRefFrom;
        System.Int16 iSuppUpdateTranExRefFrom;
    }
    /// <summary>
    /// 6 bytes: the Boolean takes 4, so iClosedLedgerCheckDate starts at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_financialSettings
    {
        public System.Boolean bEnableClosedLedgerlDateCheck;
        public System.Int16 iClosedLedgerCheckDate;
    }
    /// <summary>
    /// 464 bytes. Each Boolean takes 4 bytes, so dLastSyncedDate sits at offset 4 and
    /// bAutoReconcileDirectDebitTransactions at 12. The two 38-byte arrays start at 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_directdebitssetup
    {
        public System.Boolean bDirectDebitsEnabled;
        /// <summary>
        /// The double date fields are copied as raw 8-byte values, and the struct does no
        /// conversion of them.
        /// </summary>
        public double dLastSyncedDate;
        public System.Boolean bAutoReconcileDirectDebitTransactions;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public System.Byte[] szAccountID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public System.Byte[] szCompanyID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szHoldingBankRefn;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szNominatedBankRefn;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szFeesNominalRefn;
        public System.Int16 iFeesTaxCode;
        public System.Int16 iChargeDays;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public System.Byte[] szDirectDebitSetupEmail;
        /// <summary>
        /// This field is not public, yet it is still marshalled as one byte at offset 379. It keeps
        /// the eight following doubles at offsets 380 to 443, and removing it would shift every one
        /// of them.
        /// </summary>
        System.Char cMandateProvider;
        public double dDirectDebitSetupDate;
        public double dSettlementsLatestCreatedDate;
        public double dTimeToQueryMandatesFrom;
        public double dTimeToQueryPaymentsFrom;
        public double dMandatesLatestCreatedDate;
        public double dPaymentsLatestCreatedDate;
        public double dUnmatchedMandatesEarliestCreatedDate;
        public double dUnmatchedPaymentsEarliestCreatedDate;
        /// <summary>
        /// Another 4-byte Boolean, at offset 444, leaving the final two doubles at 448 and 456.
        /// </summary>
        public System.Boolean bAutoPostSettlementBankTransfer;
        public double dExternalIntegrationOriginMandatesLatestRequestedDate;
        public double dExternalIntegrationOriginUnmatchedMandatesEarliestRequestedDate;
    }
    /// <summary>
    /// 1254 bytes, mixing 4-byte Booleans, 1-byte Chars, 8-byte doubles and many fixed byte arrays.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_SipsSettings
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public System.Byte[] szRef;
        public double dLastPollTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public System.Byte[] szSupplierWatermark;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public System.Byte[] szCustomerWatermark;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szBankRefn;
        public System.Boolean bEnabled;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
        public System.Byte[] szBusinessName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
        public System.Byte[] szAccountName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public System.Byte[] szPaymentsWatermark;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public System.Byte[] szHMRCID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public System.Byte[] szHMRCChecksum;
        /// <summary>
        /// One byte at offset 481, straight after the 32-byte array, so szHMRCBankAccountID starts
        /// at 482.
        /// </summary>
        public System.Char cHMRCStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public System.Byte[] szHMRCBankAccountID;
        /// <summary>
        /// bHMRCEnabled and the four live-rate Booleans take 4 bytes each, covering offsets 520 to
        /// 539.
        /// </summary>
        public System.Boolean bHMRCEnabled;
        public System.Boolean bUseLiveRateForPurchases;
        public System.Boolean bUseLiveRateForCreditNotes;
        public System.Boolean bUseLiveRateForPayments;
        public System.Boolean bUseLiveRateForReceipts;
        /// <summary>
        /// Unlike the other 16-bit fields in this file, this one is unsigned, so its range is 0 to
        /// 65535. It sits at offset 540.
        /// </summary>
        public UInt16 iLiveRateUpdateDate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public System.Byte[] szTopUpPaymentsWatermark;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public System.Byte[] szSynchSupplierWatermark;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public System.Byte[] szSynchPaymentsWatermark;
        public System.Boolean bHMRCCommentPresent;
        public double dLastCurrencyPollTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public System.Byte[] szSipsTagCompanyID;
        /// <summary>
        /// The trailing 512-byte block at offset 742 counts toward the 1254-byte size, so it has to
        /// stay in place even though no other field refers to it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public System.Byte[] cReserved;
    }
    /// <summary>
    /// Two Int16 values, 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_startupwizard
    {
        public System.Int16 bRun;
        public System.Int16 iLastPos;
    }
    /// <summary>
    /// Five one-byte Char fields and then a 2-byte flag at offset 5, 7 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_reportssetup
    {
        public System.Char cDisplay;
        public System.Char cReportPrinter;
        public System.Char cFile;
        public System.Char cPreview;
        public System.Char cEMail;
        public System.Int16 bIncludeBanner;
    }
    /// <summary>
    /// Six 61-byte arrays (366 bytes) and then the 8-byte double at offset 366, 374 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_companysetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress5;
        public double dfAnnualTurnover;
    }
    /// <summary>
    /// Five 11-byte arrays, 55 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_addresssetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szText1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szText2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szText3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szText4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szText5;
    }
    /// <summary>
    /// 437 bytes. Its first 133 bytes match V31_purchasesetup field for field: six analysis arrays,
    /// nominal code, terms, three one-byte Chars and three doubles. After that the two records
    /// diverge, so a buffer of one kind cannot be marshalled as the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_salessetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szNominalCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public System.Byte[] szTerms;
        /// <summary>
        /// The three Char fields sit at offsets 106, 107 and 108 as single bytes, putting dfCdLimit
        /// at 109.
        /// </summary>
        public System.Char cCurrency;
        public System.Char cDiscountType;
        public System.Char cCalMthAged;
        public double dfCdLimit;
        public double dfSettDiscount;
        public double dfDiscountVal;
        /// <summary>
        /// The ten amount doubles and ten discount doubles fill offsets 133 to 292 and have no
        /// counterpart in V31_purchasesetup.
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
        /// <summary>
        /// Nine Int16 values run from offset 293 to 310.
        /// </summary>
        public System.Int16 iPeriod1;
        public System.Int16 iPeriod2;
        public System.Int16 iPeriod3;
        public System.Int16 iPeriod4;
        public System.Int16 iDepartment;
        public System.Int16 iDueDays;
        public System.Int16 iPaymentDueIn;
        public System.Int16 iTaxCode;
        public System.Int16 bAgedByPayments;
        /// <summary>
        /// This double sits at offset 311 between two groups of 16-bit fields, and
        /// V31_purchasesetup has no such field.
        /// </summary>
        public double dfFinanceRate;
        public System.Int16 iLastFinance;
        public System.Int16 bHoldMail;
        public System.Int16 bTerms;
        public System.Int16 iAccStatus;
        public System.Int16 bTermsAgreed;
        /// <summary>
        /// Six 17-byte arrays, 102 bytes from offset 329.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail6;
        /// <summary>
        /// iDespatchOrdersWarningType exists only in the sales record. The last three Int16 values
        /// end the record at 437 bytes.
        /// </summary>
        public System.Int16 iDespatchOrdersWarningType;
        public System.Int16 iBatchInvoiceWarningType;
        public System.Int16 iPaymentDueFromOption;
    }
    /// <summary>
    /// 265 bytes. It shares the 133-byte prefix of V31_salessetup but lacks the twenty table
    /// doubles, dfFinanceRate, iLastFinance and iDespatchOrdersWarningType.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_purchasesetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szAnalysis6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public System.Byte[] szNominalCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public System.Byte[] szTerms;
        public System.Char cCurrency;
        public System.Char cDiscountType;
        public System.Char cCalMthAged;
        public double dfCdLimit;
        public double dfSettDiscount;
        public double dfDiscountVal;
        /// <summary>
        /// Here the Int16 block begins directly at offset 133, where V31_salessetup still has its
        /// table doubles.
        /// </summary>
        public System.Int16 iPeriod1;
        public System.Int16 iPeriod2;
        public System.Int16 iPeriod3;
        public System.Int16 iPeriod4;
        public System.Int16 iDepartment;
        public System.Int16 iDueDays;
        public System.Int16 iPaymentDueIn;
        public System.Int16 iTaxCode;
        public System.Int16 bAgedByPayments;
        public System.Int16 bHoldMail;
        public System.Int16 bTerms;
        public System.Int16 iAccStatus;
        public System.Int16 bTermsAgreed;
        /// <summary>
        /// The six 17-byte arrays start at offset 159, and the two closing Int16 values end the
        /// record at 265.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.Byte[] szEmail6;
        public System.Int16 iBatchInvoiceWarningType;
        public System.Int16 iPaymentDueFromOption;
    }
    /// <summary>
    /// 945 bytes: six 61-byte arrays, two 256-byte arrays, two 31-byte arrays, a 2-byte code at
    /// offset 940 and a final 3-byte array at 942.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_deliveryaddress
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public System.Byte[] szAddress5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public System.Byte[] szEMail;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public System.Byte[] szWWW;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public System.Byte[] szTelephone;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public System.Byte[] szFax;
        public System.Int16 iDelTaxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public System.Byte[] szDelCountryCode;
    }
    /// <summary>
    /// Three 11-byte arrays, 33 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_stocklabels
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szText1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szText2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public System.Byte[] szText3;
    }
    /// <summary>
    /// 29 bytes: three UInt32 counts, two 16-bit fields at offsets 12 and 14, three more UInt32
    /// counts and a one-byte Char at offset 28.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct V31_checkDataSummary
    {
        public System.UInt32 commentCount;
        public System.UInt32 warningCount;
        public System.UInt32 errorCount;
        /// <summary>
        /// Both date-named fields are 16-bit integers. They are not the 8-byte doubles used for
        /// dates in V31_directdebitssetup, so values cannot be copied between the two without
        /// conversion.
        /// </summary>
        public System.Int16 dLastDateNoErrors;
        public System.Int16 dDateErrorsFound;
        public System.UInt32 nHeaders;
        public System.UInt32 nSplits;
        public System.UInt32 nUsages;
        public System.Char cFixBackup;
    }
}
