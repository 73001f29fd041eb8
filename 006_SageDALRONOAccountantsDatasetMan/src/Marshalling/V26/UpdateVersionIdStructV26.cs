/*
 * Describes a fixed binary company setup record as sequential, one-byte-packed structs that the
 * interop marshaller maps field by field onto raw bytes. V26_SETUPMAP is the top-level record. It
 * embeds the smaller structs declared here, and further setup structs, inline at the point each is
 * declared, and it ends with a 1528-byte reserved block and a V26_RecordFooter. There is no
 * padding, so every field's byte offset is the sum of the marshalled sizes of all fields before
 * it, including private ones. Adding, removing, reordering, retyping or resizing any field
 * therefore moves everything after it. Text and codes are held as fixed-length byte arrays, so the
 * marshaller applies no character encoding to them.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V26
{
    /// <summary>
    /// Top-level setup record. Sequential layout with Pack = 1 places the fields back to back in
    /// declaration order with no alignment gaps, so even a double can start at an odd offset.
    /// Marshal.SizeOf on this type gives the number of bytes the marshaller reads and writes for
    /// one record. That total changes whenever a member, a nested struct or a SizeConst changes,
    /// and it includes the nested structs in full.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_SETUPMAP
    {
        /// <summary>
        /// The three version characters lead the record. StructLayout defaults to the ANSI
        /// character set, so each char field marshals as a single byte even though a managed char
        /// is two bytes. These three therefore fill bytes 0, 1 and 2, and company starts at offset
        /// 3.
        /// </summary>
        public char cMajorVersionNo;
        public char cMinorVersionNo;
        public char cRevisionNo;
        /// <summary>
        /// Each nested setup struct is copied inline in full rather than referenced. The combined
        /// marshalled size of these seven decides where iLastMonthEnd and everything after it
        /// begin.
        /// </summary>
        public V26_companysetup company;
        public V26_addresssetup address;
        public V26_salessetup sales;
        public V26_purchasesetup purchase;
        public V26_nominalsetup nominal;
        public V26_stocksetup stock;
        public V26_reportssetup reports;
        /// <summary>
        /// Most b-prefixed fields in this run are declared short and take two bytes each, whatever
        /// their names suggest. The declared type, not the prefix, sets the width; changing one to
        /// bool would change the record size.
        /// </summary>
        public short iLastMonthEnd;
        public short bSelectedFiles;
        public short bGroupStatement;
        public short bShowOutstanding;
        public short bOutstandingOnly;
        public short iUnitDP;
        public short iQtyDP;
        public short bItemVATAmendable;
        public short bTransferDefaults;
        public short iDefaultChart;
        /// <summary>
        /// cStartMonth is a one-byte char between two-byte shorts. With Pack = 1 nothing pads after
        /// it, so iFinancialYear starts on the very next byte.
        /// </summary>
        public char cStartMonth;
        public short iFinancialYear;
        public char cVoucherCheque;
        public char cLaserFormat;
        public char cPlainFormat;
        public char cQuickFormat;
        public char cVatScheme;
        public char cPageThrow;
        public short bExcludeDoctor;
        public short bExcludeDisputed;
        public short bCopySkeletonValues;
        public V26_invoicedefaults invoicedefaults;
        public V26_vatdefaults vatdefaults;
        /// <summary>
        /// These three b-prefixed fields are char, one marshalled byte each, unlike the two-byte
        /// short flags that follow them.
        /// </summary>
        public char bNoWarnOnVR;
        public char bNoRecurrAtStart;
        public char bDefNoVAT;
        public short bFutureTotalsInSalesBalance;
        public short bFutureTotalsInPurchaseBalance;
        public char bPrintAddOnStat;
        /// <summary>
        /// The d-prefixed check and backup fields are short, two bytes each. From dLastAuditCheck
        /// through dLastBackup, with bUnused counted in place, eleven shorts take 22 bytes.
        /// </summary>
        public short dLastAuditCheck;
        public short dLastSalesCheck;
        public short dLastPurchCheck;
        public short dLastNominalCheck;
        public short dLastBankCheck;
        public short dLastStockCheck;
        public short dLastInvCheck;
        public short dLastSopCheck;
        public short dLastPopCheck;
        public short bUnused;
        public short dLastBackup;

        /// <summary>
        /// ByValArray with SizeConst embeds exactly that many bytes inline, and reading the record
        /// back yields an array of that length, here 31 elements. szTelephone, szFax, szTaxId and
        /// szCreditId together span 31 + 31 + 21 + 61 = 144 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szFax;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szTaxId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szCreditId;

        public char cOverrideStockDepartment;
        public char cUpdateServiceDefaultText;
        public short dClearAuditTrail;
        public short bTermsWarning;
        public short iCusDefStatus;
        public short iSupDefStatus;
        public short iDefaultCourier;
        public short iDefaultCreditBureau;

        /// <summary>
        /// Nine-byte code blocks such as szStockCode recur throughout the record. Each is a fixed
        /// inline slot, so holding more bytes means raising SizeConst, which moves every later
        /// offset.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szStockCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szClosingStockCode;

        /// <summary>
        /// dfPrevMonthsClosingStockValue is eight bytes and starts wherever the previous field
        /// ends, with no alignment padding in front of it.
        /// </summary>
        public double dfPrevMonthsClosingStockValue;
        public short iLastPostStockDate;
        public short iLastVATReturnDate;
        public short iLastVATReturnFrom;
        public short iLastVATReturnTo;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szVATCode;

        public double dfVATReturnAmount;
        public double dfVATOnSalesAmount;
        public double dfVATOnPurchasesAmount;
        public short iLastPostScaleChargesDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szScaleChargeCode;

        /// <summary>
        /// dfEuroRate is private but still marshalled, because the marshaller includes non-public
        /// instance fields. Its eight bytes hold the offsets of cReportPosition and all later
        /// fields in place.
        /// </summary>
        private double dfEuroRate;
        public char cReportPosition;
        public char bShowReportBitmap;
        public short bPrintPrefefences;

        /// <summary>
        /// szEMail and szWWW are 256-byte inline blocks, so together they add 512 bytes to every
        /// later offset.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szEMail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szWWW;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone2;
        public short bGroupInvoiceInSalesReceipts;
        public short bGroupInvoiceInPurchasePayments;
        public short bGroupItemsOnBankReconciliation;
        public short bPaymentBySplits;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCallBillNominal;

        public V26_startupwizard startupwizard;
        public short iCreditChargeDepartment;
        public short bAgeDisputeAsCurrent;
        public short iProgramType;
        public short bHideWelcome;
        public short iLinesPerPage;
        /// <summary>
        /// uint and Int32 fields here take four bytes each, signed or not. nLastChkRemit follows
        /// the five shorts that come after startupwizard.
        /// </summary>
        public uint nLastChkRemit;
        public short iBaseCurrency;
        public short bAllowNegativeStock;
        public Int32 lStockNegativeCounter;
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
        public uint iDefInvLayout;
        public short iDefSopLayout;
        public uint nLastRemit;
        public short dLastClearStock;
        public short iSalDaysToAge;
        public short iPurDaysToAge;
        public short bInvoiceSaveAndNew;
        public short bAutoNumber;
        public short bArchived;
        public short bForeignTraderWizardComplete;
        public short iExchangeRateUpdateMethod;
        public char cResizeImage;
        public char cSupPriceListUpdateOpt;

        /// <summary>
        /// byteSessionKey is an opaque 76-byte block. Nothing in this struct interprets its
        /// contents.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 76)]
        public byte[] byteSessionKey;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szStkCategoryLabel;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szDepartmentsLabel;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szFixedAssetsLabel;

        /// <summary>
        /// szSpare is a 50-byte block within the setting fields, not the reserved area at the end.
        /// Its SizeConst still fixes the offsets of lModify and everything after it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSpare;

        public Int32 lModify;
        /// <summary>
        /// dtDateTimeStamp is private and, like dfEuroRate, still occupies eight marshalled bytes
        /// between lModify and bShowSpecialCodes.
        /// </summary>
        private double dtDateTimeStamp;
        public char bShowSpecialCodes;
        public Int32 iDefaultAddress;
        public V26_deliveryaddress deliveryaddress;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultPriceList;

        /// <summary>
        /// The stock labels are embedded inline at this point. The V26_stocklabels layout shows
        /// their 481-byte size.
        /// </summary>
        public V26_stocklabels stocklabels;
        public short bPlaceProductsOnOrder;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szStkDiscountText5;

        /// <summary>
        /// The same V26_tagOrderDefaults layout appears twice here, so invfootdef and purfootdef
        /// add 2 × 894 = 1788 bytes.
        /// </summary>
        public V26_tagOrderDefaults invfootdef;
        public V26_tagOrderDefaults purfootdef;
        public short dLastRestore;
        public short bGroupBankTrans;
        public short bSaveRemittance;
        public short bNoDiscountAfterPriceList;
        /// <summary>
        /// cashflowdefaults embeds the 471-byte V26_cashflowdefaults layout, followed by two
        /// three-byte country blocks.
        /// </summary>
        public V26_cashflowdefaults cashflowdefaults;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szSuppDefCountry;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCustDefCountry;
        /// <summary>
        /// bValidateVatNumbers has no MarshalAs attribute, so the marshaller treats it as a
        /// four-byte Win32 BOOL. The U1-marked bools further down take one byte each. Adding or
        /// removing U1 on any bool shifts every later field by three bytes.
        /// </summary>
        public bool bValidateVatNumbers;
        /// <summary>
        /// The four discount flags are chars, one byte each under the ANSI default, four bytes in
        /// all.
        /// </summary>
        public char bDiscountAppliedToSpecialPrice;
        public char bDiscountAppliedToPriceListPrices;
        public char bDiscountAppliedToAllCustomers;
        public char bDiscountAppliedToSpecialItems;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueRegID;

        /// <summary>
        /// szWarningLetter, szRemindLetter and szLegalLetter are 1024-byte inline blocks, 3072
        /// bytes together. szStatementLetter further down is another of the same size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szWarningLetter;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szRemindLetter;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szLegalLetter;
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
        /// <summary>
        /// Six four-byte values, from iDefaultProjectStatus through iLegalStatus, occupy 24 bytes.
        /// The signed or unsigned type only changes how the same four bytes are read in managed
        /// code.
        /// </summary>
        public uint iDefaultProjectStatus;
        public Int32 iDefaultGDNGenMethod;
        public Int32 iDefaultGRNGenMethod;
        public uint iRemindStatus;
        public uint iWarningStatus;
        public uint iLegalStatus;
        public short bProjectCostingEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCompanyCountryCode;
        public short bAllowOnHoldTransEntry;
        public short bSmartTotalsEnabled;
        public uint iEMailOutput;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szStatementLetter;
        public short bLogEvents;
        public short bEnableOneOffItemDiscounting;
        public uint nSupplierDefaultFund;
        public uint nCustomerDefaultFund;
        /// <summary>
        /// UnmanagedType.U1 makes bNotForProfit a single byte: true is written as 1 and false as 0,
        /// and any nonzero byte reads back as true. Without the attribute it would take four bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool bNotForProfit;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityNo;
        public short bEuroRateZero;
        [MarshalAs(UnmanagedType.U1)]
        public bool bQuotesAreSO;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultDeliveryTermsForPurchases;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultNOTCForPurchases;
        /// <summary>
        /// cDownloadTransactions is private, so it cannot be read or set from outside the struct.
        /// Its one marshalled byte still sits between szDefaultNOTCForPurchases and
        /// szContractorUTR.
        /// </summary>
        private char cDownloadTransactions;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szContractorUTR;
        public short iBudgetingMethod;
        public short iDefaultBudgetingChart;
        [MarshalAs(UnmanagedType.U1)]
        public bool bReversingJournals;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityTaxReference;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] szDUNSNumber;
        [MarshalAs(UnmanagedType.U1)]
        public bool bProtxEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szProtxEMail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szProtxEmployAVSCVV;
        [MarshalAs(UnmanagedType.U1)]
        public bool bProtxEmployAVSCVV;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szProtxDefaultBank;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxEncryptionPassword;
        public short bTMailEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBranchPostCode;
        [MarshalAs(UnmanagedType.U1)]
        public bool bNeverSetInternet;
        [MarshalAs(UnmanagedType.U1)]
        public bool bUseStrictECSLValidation;
        public short dVatSubmissionsEnabledOn;
        public char cBusinessType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szHmrcSortCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szHmrcAccountNumber;
        public short bRunningAsInstant;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterBankNominal;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterSalesNominal;
        /// <summary>
        /// Despite its sz prefix, szCashRegisterTaxCode is a two-byte short, not an inline array.
        /// </summary>
        public short szCashRegisterTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterDiscrepenciesNom;

        [MarshalAs(UnmanagedType.U1)]
        public bool bCashRegisterTaxInclusive;
        /// <summary>
        /// iProtxUserNameLength and iProtxPasswordLength are two-byte shorts. Nothing in this
        /// struct ties their values to the 128-byte szProtxUserName and szProtxPassword blocks
        /// below.
        /// </summary>
        public short iProtxUserNameLength;
        public short iProtxPasswordLength;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxSynchronisationDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxUserName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxPassword;
        [MarshalAs(UnmanagedType.U1)]
        public bool bProtxCheckForPaymantsAtStartup;
        public short bGenerateBankRefPDF;
        /// <summary>
        /// dfFlatRateVATPercent and the five VAT amounts after it are doubles, 48 bytes in total,
        /// with the nine-byte szFlatRateVATNominal between the first and the rest.
        /// </summary>
        public double dfFlatRateVATPercent;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szFlatRateVATNominal;
        public double dfStandardVATReturnAmount;
        public double dfStandardVATSalesAmount;
        public double dfStandardVATPurchaseAmount;
        public double dfFlatRateVATLiability;
        public double dfFlatRateVATBenefitLoss;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szSagePayTransactionsSynchronisationDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSagePayTransactionsCustomerReference;

        /// <summary>
        /// These nested settings structs sit inline in declaration order. Each contributes its own
        /// full marshalled size before bExtendedDoctorChecks.
        /// </summary>
        public V26_financialSettings financialSettings;
        public V26_checkDataSummary checkDataSummary;
        public V26_DirectWriteOptions directWriteOptions;

        public V26_OpeningBalanceState openingBalanceState;
        [MarshalAs(UnmanagedType.U1)]
        public bool bExtendedDoctorChecks;

        /// <summary>
        /// Five V26_EmailSettingsArtefact values of 3078 bytes each, one per document type, add
        /// 15,390 bytes in a row.
        /// </summary>
        public V26_EmailSettingsArtefact emailSettingsInvoice;
        public V26_EmailSettingsArtefact emailSettingsSalesOrder;
        public V26_EmailSettingsArtefact emailSettingsStatement;
        public V26_EmailSettingsArtefact emailSettingsPurchaseOrder;
        public V26_EmailSettingsArtefact emailSettingsRemittance;
        [MarshalAs(UnmanagedType.U1)]
        public bool bOpenedSinceCreation;

        [MarshalAs(UnmanagedType.U1)]
        public bool bPlacePopOnOrderAfterSave;
        [MarshalAs(UnmanagedType.U1)]
        public bool bAllocateSopAfterSave;

        public char DefaultEmailClient;

        /// <summary>
        /// GASDSCharitySettings has no access modifier, so it is private. The marshaller still
        /// writes and reads its full size at this position.
        /// </summary>
        V26_GASDSCharitySettings GASDSCharitySettings;
        public uint iDefCrdLayout;
        public V26_SipsSettings SipsSettings;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSagePayCHPBankCode;

        public short iSagePayCHPTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szSagePayCHPSynchronisationDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szSagePaySurchargesStockCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSagePaySurchargesNominalCode;

        public short iSagePaySurchargesTaxCode;
        [MarshalAs(UnmanagedType.U1)]
        public bool bCheckForDuplicateTransactions;
        /// <summary>
        /// nNoOfTransToCheckDuplicates is a four-byte uint set between one-byte U1 flags. With Pack
        /// = 1 it needs no padding before or after.
        /// </summary>
        public uint nNoOfTransToCheckDuplicates;
        [MarshalAs(UnmanagedType.U1)]
        public bool bCheckCustDuplicatesNot;
        [MarshalAs(UnmanagedType.U1)]
        public bool bCheckSuppDuplicatesNot;
        [MarshalAs(UnmanagedType.U1)]
        public bool bFlatRateVatFixupApplied;
        /// <summary>
        /// iSalt is private and still marshalled as four bytes between bFlatRateVatFixupApplied and
        /// szBankingCloudOrganisationId.
        /// </summary>
        private uint iSalt;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudOrganisationId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public byte[] szBankingCloudUserEmail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudCompanyId;

        public V26_directdebitssetup DirectDebits;

        [MarshalAs(UnmanagedType.U1)]
        public bool bMtdBetaEnabled;
        [MarshalAs(UnmanagedType.U1)]
        public bool bMtdBetaHasBeenEnabled;

        public V26_AuthServiceSetup AuthService;
        public V26_InvoicePaymentsSetup InvoicePayments;
        [MarshalAs(UnmanagedType.U1)]
        public bool bEnableServerCheckdataBackup;
        public V26_VersionNumberParts ProgramVersion;
        public short iVATReturnLockDate;
        [MarshalAs(UnmanagedType.U1)]
        public bool bCheckDataRunRepairUnsuccessful;
        [MarshalAs(UnmanagedType.U1)]
        public bool bSplitCountChangedDuringRepair;
        [MarshalAs(UnmanagedType.U1)]
        public bool bDebtorsOrCreditorsBalanceChangedDuringRepair;
        public short bPostponedAccountingTaxCodesCreated;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szEORINumber;
        public short bCISRCTaxCodeCreated;
        [MarshalAs(UnmanagedType.U1)]
        public bool bCustomerAgedBalanceDisagreesWithControlChangedDuringRepair;
        [MarshalAs(UnmanagedType.U1)]
        public bool bSupplierAgedBalanceDisagreesWithControlChangedDuringRepair;
        public double dfLastCustomerAgedBalanceDisagreesWithControlValue;
        public double dfLastSupplierAgedBalanceDisagreesWithControlValue;
        /// <summary>
        /// autoEntryEnabled is a two-byte short and autoEntrySyncPCHostName a 16-byte block
        /// directly after it.
        /// </summary>
        public short autoEntryEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] autoEntrySyncPCHostName;
        public V26_ConnectedCloudSettings CloudConnectionSettings;
        public Int32 iProgramTypeThatUploadedToSageDrive;
        public short bGoCardlessTaxCodesAreSet;
        public short bInvoicePaymentsTaxCodesAreSet;
        public short iCustomerIncoterms;
        public short iSupplierIncoterms;
        public short bPostponedAccountingT14TaxCodeCreated;
        public uint iFailedCBOnboardingCount;
        public V26_OSSSettings OSSSettings;
        public double dSBCAMigrationCheckDate;
        public char cSBCAMigrationResult;
        public char cCheckDataRunRepairTypeUsed;
        [MarshalAs(UnmanagedType.U1)]
        public bool bDashboardAccessEnabled;

        public short bCustomerPaymentDueImmediately;
        public short bSupplierPaymentDueImmediately;
        public short bAlwaysCreateBatchEPayments;

        [MarshalAs(UnmanagedType.U1)]
        public bool bSBCAMigrationCheckAtLogin;
        [MarshalAs(UnmanagedType.U1)]
        public bool bSBCAMigrationCheckInitialised;

        public short bDataManagementDisabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szCompanyRegistrationNumber;

        public short bBankFeedsAutoMatchIsDisabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szLockstepPdfSyncLayout;

        [MarshalAs(UnmanagedType.U1)]
        public bool bLockstepPdfSyncDisabled;
        [MarshalAs(UnmanagedType.U1)]
        public bool LockstepPortalLinkDisabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountancyInvitationToken;

        public short iBankPaymentDefaultTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankPaymentDefaultNominal;

        public short iBankReceiptDefaultTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankReceiptDefaultNominal;

        public short iBankPaymentDefaultDepartmentCode;
        public short iBankReceiptDefaultDepartmentCode;

        [MarshalAs(UnmanagedType.U1)]
        public bool bIsBankFeedsAuthorisationMigrated;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szExternalId;

        public short bIsPracticeCompany;

        [MarshalAs(UnmanagedType.U1)]
        public bool bSageNetworkAccessGranted;

        [MarshalAs(UnmanagedType.U1)]
        public bool bSageNetworkOnboarded;

        /// <summary>
        /// LastUserDeletedDateTime is a plain double. Marshalling performs no date conversion, so
        /// callers receive the raw eight-byte value.
        /// </summary>
        public double LastUserDeletedDateTime;

        /// <summary>
        /// The field named autoPosting holds a V26_APAutomationSettings. The marshaller goes by
        /// order and type only, so the field name has no effect on the layout.
        /// </summary>
        public V26_APAutomationSettings autoPosting;

        [MarshalAs(UnmanagedType.U1)]
        public bool bRequiresBridgeReprovision;
        [MarshalAs(UnmanagedType.U1)]
        public bool bJournalLinkFixApplied;
        [MarshalAs(UnmanagedType.U1)]
        public bool bJournalImbalanceDetected;

        [MarshalAs(UnmanagedType.U1)]
        public bool bAutomaticallySendChaseDebtEmails;
        public double dfChaseDebtInvoiceEmailThreshold;

        /// <summary>
        /// The two debt-management layout blocks are 260 bytes each, the same width as
        /// szLockstepPdfSyncLayout, and they are the last settings before the reserved block.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDebtManagementInvoiceLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDebtManagementStatementLayout;



        /// <summary>
        /// cReserved is a 1528-byte block between the last setting and the footer. Its size plus
        /// every field above it fixes where _V26_RecordFooter starts. Reading the record returns
        /// its bytes unchanged in a 1528-element array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1528)]
        public byte[] cReserved;

        /// <summary>
        /// The record ends with a 55-byte V26_RecordFooter, so the footer occupies the final 55
        /// bytes of the marshalled record.
        /// </summary>
        public V26_RecordFooter _V26_RecordFooter;

    }

    /// <summary>
    /// Mail settings for one document type. The marshalled size is three 513-byte
    /// V26_EmailExpression values (1539), two 512-byte blocks (1024), a one-byte U1 bool, two
    /// one-byte chars and a final 512-byte block, 3078 bytes in total.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_EmailSettingsArtefact
    {
        public V26_EmailExpression To;
        public V26_EmailExpression CarbonCopy;
        public V26_EmailExpression Subject;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szFilenameAttachment;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szPDFPassword;
        /// <summary>
        /// Removing U1 would make bEndInBody a four-byte BOOL and grow each artefact by three
        /// bytes, and V26_SETUPMAP by fifteen across its five artefacts.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool bEndInBody;
        /// <summary>
        /// AttachmentFormat and SendingOptions are chars, one byte each under the ANSI default. The
        /// struct places no restriction on which values they hold.
        /// </summary>
        public char AttachmentFormat;
        public char SendingOptions;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szOutlookSignature;
    }

    /// <summary>
    /// A 512-byte expression block followed by a one-byte ReportDesignerExpressionType, 513 bytes
    /// marshalled. To, CarbonCopy and Subject in V26_EmailSettingsArtefact each use this shape.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_EmailExpression
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szExpression;

        public char ReportDesignerExpressionType;
    }

    /// <summary>
    /// Marshalled as 27 bytes: a two-byte short, two eight-byte doubles at offsets 2 and 10, a
    /// four-byte bool (no MarshalAs) at 18, a one-byte char at 22, and two shorts at 23 and 25.
    /// Pack = 1 is why the doubles start at offset 2 rather than 8.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_invoicedefaults
    {
        public short bOrderProcessing;
        public double dPaymentTerms;
        public double dCreditLimit;
        public bool bForceCreditLimit;
        public char cPriceListMode;
        public short iCustomerStatus;
        public short iSupplierStatus;
    }

    /// <summary>
    /// Wraps a single V26_vat, so its marshalled size and layout are exactly those of V26_vat.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_vatdefaults
    {
        public V26_vat vatcode;
    }

    /// <summary>
    /// Six two-byte shorts, 12 bytes marshalled, in V26_SETUPMAP after szCallBillNominal.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_startupwizard
    {
        public short bHasCompanyDetails;
        public short bHasBankingDetails;
        public short bHasVATDetails;
        public short bVATRegistered;
        /// <summary>
        /// bUnusedField keeps its two bytes at offset 8; removing it would move bRCTEnabled from
        /// offset 10 to 8.
        /// </summary>
        public short bUnusedField;
        public short bRCTEnabled;
    }

    /// <summary>
    /// Seven fixed byte blocks, 41 + 41 + 31 + 31 + 31 + 9 + 3 = 187 bytes, with no numeric fields.
    /// Each block reads back as an array of exactly its SizeConst length.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_deliveryaddress
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szDeliveryAddress1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szDeliveryAddress2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szDeliveryAddress3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szDeliveryAddress4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szDeliveryAddress5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDeliveryPostCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szDeliveryCountryCode;
    }

    /// <summary>
    /// Ten 15-byte reference labels, thirty 11-byte analysis, numerical and text labels, and one
    /// trailing char: 150 + 330 + 1 = 481 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_stocklabels
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference6;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference7;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference8;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference9;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szReference10;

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

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis7;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis8;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis9;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis10;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical6;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical7;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical8;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical9;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szNumerical10;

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

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText6;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText7;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText8;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText9;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szText10;

        /// <summary>
        /// bShowCode98 is the only field here that is not a byte array. It is a one-byte char at
        /// offset 480.
        /// </summary>
        public char bShowCode98;
    }

    /// <summary>
    /// One 401-byte block, twelve 41-byte lines and a one-byte U1 bool: 401 + 492 + 1 = 894 bytes.
    /// V26_SETUPMAP holds two of these, invfootdef and purfootdef.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_tagOrderDefaults
    {
        /// <summary>
        /// fRemitPageFoot is a byte block despite its f prefix. Its 401 bytes come first, so the
        /// first line array starts at offset 401 and bPrintSignedBy sits at 893.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 401)]
        public byte[] fRemitPageFoot;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurReceiptLine1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurReceiptLine2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurReceiptLine3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurReceiptLine4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurPaymentLine1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurPaymentLine2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurPaymentLine3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurPaymentLine4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurRemitLine1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurRemitLine2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurRemitLine3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szvalOrdSPurRemitLine4;
        [MarshalAs(UnmanagedType.U1)]
        public bool bPrintSignedBy;
    }

    /// <summary>
    /// A 21-byte description, five eight-byte doubles, eight 51-byte segments and a two-byte short:
    /// 21 + 40 + 408 + 2 = 471 bytes. The doubles start at offset 21 because Pack = 1 adds no
    /// padding.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_cashflowdefaults
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szDescription;

        public double dAmount;
        public double dOutstanding;
        public double dPeriodAmount;
        public double dPeriodOutstanding;
        public double dProjectedAmount;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
        public byte[] szTimeseg1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
        public byte[] szTimeseg2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
        public byte[] szTimeseg3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
        public byte[] szTimeseg4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
        public byte[] szTimeseg5;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
        public byte[] szTimeseg6;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
        public byte[] szTimeseg7;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)]
        public byte[] szTimeseg8;
        /// <summary>
        /// iRunDate closes the struct at offset 469, straight after the eighth segment block.
        /// </summary>
        public short iRunDate;
    }

    /// <summary>
    /// A short, eight bools, another short and a final bool. None of the bools carries MarshalAs,
    /// so each marshals as four bytes and the struct is 2 + 32 + 2 + 4 = 40 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_SETUPMAP_OPB_STATE
    {
        public short DefaultDate;
        public bool DefaultDateIsSet;
        public bool DateIsChecked;
        public bool CustomerIsChecked;
        public bool SupplierIsChecked;
        public bool CheckCustSupplIsChecked;
        public bool ReverseCustSupplIsChecked;
        public bool TrialIsChecked;
        public bool BankIsChecked;
        /// <summary>
        /// LastLaunch sits between the bools at offset 34, after eight four-byte flags starting at
        /// offset 2, so CheckTrialIsChecked starts at 36.
        /// </summary>
        public short LastLaunch;
        public bool CheckTrialIsChecked;
    }

    /// <summary>
    /// Trailer of V26_SETUPMAP: two eight-byte doubles, a one-byte U1 bool at offset 16, and a
    /// 38-byte block at offset 17, 55 bytes marshalled.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_RecordFooter
    {
        public double createDateTime;
        public double modifyDateTime;
        /// <summary>
        /// U1 keeps isDeleted to one byte, so uuid starts at 17 rather than 20.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool isDeleted;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] uuid;
    }
}
