/*
 * Declares fixed-layout value types that each mirror one binary record, so the interop marshaller
 * can map a struct to a contiguous block of bytes and back. Sequential layout with Pack = 1 places
 * every field at the sum of the sizes before it, with no alignment padding. Text is held in
 * fixed-length byte arrays rather than strings, so the byte encoding and terminator handling are
 * left to whoever fills or reads them. The structs do not reference each other, hold no shared
 * state and have no methods, and [Serializable] also lets them pass through runtime serialization.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Marshals to 1254 bytes. Because default bool fields take 4 bytes and char fields take 1 byte
    /// under the default ANSI charset, that total is
    /// 38+8+50+50+9+4+101+101+50+38+32+1+38+4+4+4+4+4+2+50+50+50+4+8+38+512.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_SipsSettings
    {
        /// <summary>
        /// SizeConst fixes the inline length at 38 bytes, whatever the managed array holds.
        /// Resizing any ByValArray moves the offset of every field after it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szRef;

        /// <summary>
        /// With Pack = 1 this double sits at byte offset 38, which is not 8-aligned, so the layout
        /// matches the record byte for byte.
        /// </summary>
        public double dLastPollTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSupplierWatermark;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szCustomerWatermark;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankRefn;

        /// <summary>
        /// A bool with no MarshalAs attribute is marshalled as a 4-byte Win32 BOOL, not 1 byte, so
        /// it spans offsets 155 to 158.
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
        /// Under the struct's default ANSI charset a char marshals as a single byte, not the 2
        /// bytes it uses in managed memory.
        /// </summary>
        public char cHMRCStatus;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szHMRCBankAccountID;

        public bool bHMRCEnabled;

        public bool bUseLiveRateForPurchases;

        public bool bUseLiveRateForCreditNotes;

        public bool bUseLiveRateForPayments;

        public bool bUseLiveRateForReceipts;

        /// <summary>
        /// Two bytes at offset 540, after the five 4-byte bools that start at offset 520.
        /// </summary>
        public ushort iLiveRateUpdateDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szTopUpPaymentsWatermark;

         [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSynchSupplierWatermark;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSynchPaymentsWatermark;

        public bool bHMRCCommentPresent;

        public double dLastCurrencyPollTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szSipsTagCompanyID;

        /// <summary>
        /// The last 512 bytes of the record, from offset 742 to the end at 1254.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] cReserved;

    }

    /// <summary>
    /// Four 16-bit integers packed into 8 bytes, each at a 2-byte step from offset 0.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_VersionNumberParts
    {
        public Int16 iVersionMajor;
        public Int16 iVersionMinor;
        public Int16 iVersionBuild;
        public Int16 iVersionBugfix;
    }

    /// <summary>
    /// Five 11-byte text fields laid end to end, 55 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_addresssetup
    {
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

    /// <summary>
    /// Marshals to 40 bytes. Eight Int16 values take offsets 0 to 15, three Int32 values take 16 to
    /// 27, two Int16 values take 28 to 31 and two Int32 values take 32 to 39.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_cashflowdefaults
    {
        /// <summary>
        /// These b-prefixed fields are Int16, so each is 2 bytes wide. Changing one to bool would
        /// make it 4 bytes and shift every later field.
        /// </summary>
        public Int16 bIncludeSI;
        public Int16 bIncludeSC;
        public Int16 bIncludeSA;
        public Int16 bIncludePI;
        public Int16 bIncludePC;
        public Int16 bIncludePA;
        public Int16 bIncludeRecur;
        public Int16 bIncludeDisp;
        public Int32 iDaysToClear;
        public Int32 iDefPerBack;
        public Int32 iDefPerFwrd;
        public Int16 bIncludeCustHeld;
        public Int16 bIncludeSuppHeld;
        public Int32 iDefPerType;
        public Int32 iClearType;
    }

    /// <summary>
    /// Marshals to 29 bytes: three UInt32 counts (12), two Int16 values (4), three UInt32 values
    /// (12) and a 1-byte ANSI char.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_checkDataSummary
    {
        public UInt32 commentCount;
        public UInt32 warningCount;
        public UInt32 errorCount;
        /// <summary>
        /// Although named with a d prefix, this field is a 16-bit integer, not a double. Its 2-byte
        /// width is what the layout depends on.
        /// </summary>
        public Int16 dLastDateNoErrors;
        public Int16 dDateErrorsFound;
        public UInt32 nHeaders;
        public UInt32 nSplits;
        public UInt32 nUsages;
        /// <summary>
        /// The final char ends the record at offset 28, with no trailing padding because Pack = 1.
        /// </summary>
        public char cFixBackup;
    }

    /// <summary>
    /// Six 61-byte text fields take 366 bytes, and the double follows at offset 366, giving a
    /// 374-byte record.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_companysetup
    {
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

        public double dfAnnualTurnover;
    }

    /// <summary>
    /// Uses the same six 61-byte fields as V29_companysetup, then adds e-mail, web, phone and fax
    /// buffers, a 2-byte code and a 3-byte array, for 945 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_deliveryaddress
    {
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

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szEMail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szWWW;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szFax;

        /// <summary>
        /// Sits at offset 942, directly after the two 31-byte buffers, which end at 941.
        /// </summary>
        public Int16 iDelTaxCode;

        /// <summary>
        /// The 3-byte array closes the record at offsets 942+2 to 944.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szDelCountryCode;
    }

    /// <summary>
    /// Marshals to 464 bytes. The two leading bools take 4 bytes each, around an unaligned double
    /// at offset 4, so szAccountID starts at offset 16.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_directdebitssetup
    {
        /// <summary>
        /// Default bool marshalling gives this field 4 bytes, so dLastSyncedDate follows at offset
        /// 4.
        /// </summary>
        public bool bDirectDebitsEnabled;
        public double dLastSyncedDate;
        public bool bAutoReconcileDirectDebitTransactions;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szCompanyID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szHoldingBankRefn;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominatedBankRefn;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szFeesNominalRefn;
        public Int16 iFeesTaxCode;
        public Int16 iChargeDays;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szDirectDebitSetupEmail;
        /// <summary>
        /// This field is private but still takes part in the sequential layout, as 1 byte at offset
        /// 379. Removing it or reordering around it would shift the ten doubles and the bool that
        /// follow.
        /// </summary>
        char cMandateProvider;
        /// <summary>
        /// Starts at offset 380 and is followed by seven more doubles, so the eight together fill
        /// 380 to 443.
        /// </summary>
        public double dDirectDebitSetupDate;
        public double dSettlementsLatestCreatedDate;
        public double dTimeToQueryMandatesFrom;
        public double dTimeToQueryPaymentsFrom;
        public double dMandatesLatestCreatedDate;
        public double dPaymentsLatestCreatedDate;
        public double dUnmatchedMandatesEarliestCreatedDate;
        public double dUnmatchedPaymentsEarliestCreatedDate;
        /// <summary>
        /// A 4-byte BOOL at offset 444, placed between the block of eight doubles and the final two
        /// doubles.
        /// </summary>
        public bool bAutoPostSettlementBankTransfer;
        public double dExternalIntegrationOriginMandatesLatestRequestedDate;
        /// <summary>
        /// This is the last field, spanning offsets 456 to 463.
        /// </summary>
        public double dExternalIntegrationOriginUnmatchedMandatesEarliestRequestedDate;
    }

    /// <summary>
    /// A 4-byte marshalled bool followed by a 2-byte integer, 6 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_financialSettings
    {
        public bool bEnableClosedLedgerlDateCheck;
        public Int16 iClosedLedgerCheckDate;
    }

    /// <summary>
    /// Marshals to 2902 bytes. The three leading char fields take 1 byte each, and ten 260-byte
    /// layout buffers make up 2600 of the total.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_invoicedefaults
    {
        /// <summary>
        /// Declared char rather than bool, so each of these three b-prefixed fields takes 1 byte
        /// instead of 4.
        /// </summary>
        public char bDefaultToAccount;
        public char bDefaultToQty;
        public char bDiscountByUnitPrice;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szDefaultServiceText;

        public Int16 bPrintSOP;
        public Int16 bPrintGDN;
        public Int16 bPrintSalesInvoice;
        public Int16 bAddMessageToOrder;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szMessageToOrder;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashSalesDefaultBankNominal;

        public Int16 bUseDefaultCashSalesBank;
        /// <summary>
        /// A 4-byte unsigned value at offset 144. It is unaligned because of the odd-length text
        /// fields before it.
        /// </summary>
        public UInt32 iECSalesNarrativeID;

        /// <summary>
        /// The first of ten consecutive 260-byte buffers, occupying offsets 148 to 2747.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultInvoiceEmailLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationEmailLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultSOEmailLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultPOEmailLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationSOPEmailLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultPOPPrintLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultSOPPrintLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultInvoicePrintLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationPrintLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationSOPPrintLayout;

        /// <summary>
        /// Three 2-byte codes at offsets 2748 to 2753, directly after the last 260-byte buffer.
        /// </summary>
        public Int16 iVATCodeForS1;
        public Int16 iVATCodeForS2;
        public Int16 iVATCodeForS3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel3;

        /// <summary>
        /// The names change pattern here (no "Label"), but the size and order of these 11-byte
        /// fields are what the layout relies on.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysis4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysis5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysis6;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysis4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysis5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysis6;

        /// <summary>
        /// These eight Int16 fields are private but are still marshalled as part of the struct.
        /// They fill the final 16 bytes, offsets 2886 to 2901.
        /// </summary>
        Int16 iInvoiceUpdateRefUsing;
        Int16 iInvoiceUpdateExRefUsing;
        Int16 iPOPUpdateRefUsing;
        Int16 iPOPUpdateExRefUsing;
        Int16 iCustUpdateTranRefFrom;
        Int16 iCustUpdateTranExRefFrom;
        Int16 iSuppUpdateTranRefFrom;
        Int16 iSuppUpdateTranExRefFrom;
    }

    /// <summary>
    /// Six 11-byte text fields in sequence, 66 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_nominalsetup
    {        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis6;
    }

    /// <summary>
    /// A 4-byte BOOL, an 8-byte double at offset 4 and two 1-byte ANSI chars, 14 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_overdrivesetup
    {
        public bool bOverdriveEnabled;
        public double dLastSyncTime;
        public char cSyncStatus;
        public char cLastOverdriveErrorCode;
    }

    /// <summary>
    /// Shares its leading run of fields with V29_salessetup: six analysis fields, a 9-byte code, a
    /// 31-byte terms buffer, three chars and three doubles. After that the two layouts differ.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_purchasesetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis6;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominalCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTerms;

        /// <summary>
        /// Three 1-byte chars at offsets 106 to 108, which leave the following doubles unaligned at
        /// offset 109.
        /// </summary>
        public char cCurrency;
        public char cDiscountType;
        public char cCalMthAged;

        public double dfCdLimit;
        public double dfSettDiscount;
        public double dfDiscountVal;

        /// <summary>
        /// Thirteen 2-byte integers in a row, from offset 133 to 158.
        /// </summary>
        public Int16 iPeriod1;
        public Int16 iPeriod2;
        public Int16 iPeriod3;
        public Int16 iPeriod4;
        public Int16 iDepartment;
        public Int16 iDueDays;
        public Int16 iPaymentDueIn;
        public Int16 iTaxCode;
        public Int16 bAgedByPayments;
        public Int16 bHoldMail;
        public Int16 bTerms;
        public Int16 iAccStatus;
        public Int16 bTermsAgreed;

        /// <summary>
        /// Six 17-byte text fields occupy 102 bytes, from offset 159.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail6;

        /// <summary>
        /// The two trailing Int16 fields end the record at byte 264.
        /// </summary>
        public Int16 iBatchInvoiceWarningType;
        public Int16 iPaymentDueFromOption;
    }

    /// <summary>
    /// Five 1-byte ANSI chars followed by a 2-byte integer at offset 5, 7 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_reportssetup
    {
        public char cDisplay;
        public char cReportPrinter;
        public char cFile;
        public char cPreview;
        public char cEMail;
        public Int16 bIncludeBanner;
    }

    /// <summary>
    /// Adds two ten-entry tables of doubles and a block of single fields between the shared leading
    /// fields and the e-mail buffers. Field-by-field equivalence with V29_purchasesetup therefore
    /// stops after dfDiscountVal.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_salessetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis6;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominalCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTerms;

        public char cCurrency;
        public char cDiscountType;
        public char cCalMthAged;

        public double dfCdLimit;
        public double dfSettDiscount;
        public double dfDiscountVal;

        /// <summary>
        /// Ten doubles stored as separate fields instead of an array, so each is marshalled inline.
        /// Together they take 80 bytes starting at offset 133.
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

        /// <summary>
        /// A second run of ten inline doubles, 80 bytes starting at offset 213.
        /// </summary>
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

        public Int16 iPeriod1;
        public Int16 iPeriod2;
        public Int16 iPeriod3;
        public Int16 iPeriod4;
        public Int16 iDepartment;
        public Int16 iDueDays;
        public Int16 iPaymentDueIn;
        public Int16 iTaxCode;
        public Int16 bAgedByPayments;

        /// <summary>
        /// This double falls between two runs of Int16 fields, at offset 311. With Pack = 1 it is
        /// not padded.
        /// </summary>
        public double dfFinanceRate;
        public Int16 iLastFinance;
        public Int16 bHoldMail;
        public Int16 bTerms;
        public Int16 iAccStatus;
        public Int16 bTermsAgreed;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail6;

        /// <summary>
        /// Holds one more Int16 than V29_purchasesetup's trailing pair, so the two records have
        /// different lengths.
        /// </summary>
        public Int16 iDespatchOrdersWarningType;
        public Int16 iBatchInvoiceWarningType;
        public Int16 iPaymentDueFromOption;
    }
    
    /// <summary>
    /// Two 16-bit integers, 4 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_startupwizard
    {
        public Int16 bRun;
        public Int16 iLastPos;
    }

    /// <summary>
    /// Three 11-byte text fields, 33 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_stocklabels
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText3;
    }

    /// <summary>
    /// Marshals to 37 bytes: two 9-byte arrays, three Int16 values, a third 9-byte array at offset
    /// 24, a UInt32 at offset 33 and a closing Int16 at offset 37.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V29_stocksetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominalCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szUnits;

        public Int16 iDepartment;
        public Int16 iTaxCode;
        public Int16 iCategory;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szPurchaseNominalCode;

        /// <summary>
        /// A 4-byte unsigned value that is unaligned at offset 33 because of the 9-byte array
        /// before it.
        /// </summary>
        public UInt32 iECSalesNarrativeID;
        /// <summary>
        /// The final 2 bytes, at offsets 37 and 38. This corrects the total to 39 bytes.
        /// </summary>
        public Int16 iDefaultItemType;
    }
}
