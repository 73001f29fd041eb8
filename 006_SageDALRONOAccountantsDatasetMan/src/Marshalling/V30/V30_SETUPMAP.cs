/*
 * Declares the byte-exact setup record that the marshaller copies between managed and unmanaged
 * memory. Fields are laid out in declaration order with Pack = 1, so each one starts exactly where
 * the previous one ends, with no alignment padding. The record opens with three one-byte version
 * characters, inlines many nested setup structs among its flags, codes, amounts and fixed-size
 * byte buffers, and closes with a reserved block and the record footer. Because offsets are
 * cumulative, inserting, removing, reordering or retyping any field, private ones included, moves
 * every later field and breaks agreement with the unmanaged layout.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    /// <summary>
    /// Marshal.SizeOf for this struct is the plain sum of field sizes; for example, the three
    /// leading Char fields take offsets 0, 1 and 2, and the company block starts at offset 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_SETUPMAP
    {
        /// <summary>
        /// Under the default ANSI character set each Char marshals as one byte, not as a two-byte
        /// UTF-16 unit, so these version fields and every later Char take a single byte.
        /// </summary>
        public Char cMajorVersionNo;

        public Char cMinorVersionNo;

        public Char cRevisionNo;

        /// <summary>
        /// Each nested setup struct is stored inline with its own packed layout, so any change to
        /// its size shifts every field declared after it here.
        /// </summary>
        public V30_companysetup company;

        public V30_addresssetup address;

        public V30_salessetup sales;

        public V30_purchasesetup purchase;

        public V30_nominalsetup nominal;

        public V30_stocksetup stock;

        public V30_reportssetup reports;

        /// <summary>
        /// These b- and i-prefixed fields are Int16, two bytes each, while Boolean fields marshal
        /// as four bytes by default; a flag must keep its declared type, or the offsets after it
        /// move.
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
        /// Pack = 1 lets the Int16 after this one-byte Char start immediately after it, with no
        /// alignment gap.
        /// </summary>
        public Char cStartMonth;

        public Int16 iFinancialYear;

        public Char cVoucherCheque;

        public Char cLaserFormat;

        public Char cPlainFormat;

        public Char cQuickFormat;

        public Char cVatScheme;

        public Char cPageThrow;

        public Int16 bExcludeDoctor;

        public Int16 bExcludeDisputed;

        public Int16 bCopySkeletonValues;

        /// <summary>
        /// invoicedefaults and vatdefaults are inlined whole, and their combined size feeds into
        /// the offset of bNoWarnOnVR and everything after it.
        /// </summary>
        public V30_invoicedefaults invoicedefaults;

        public V30_vatdefaults vatdefaults;

        public Char bNoWarnOnVR;

        public Char bNoRecurrAtStart;

        public Char bDefNoVAT;

        public Int16 bFutureTotalsInSalesBalance;

        public Int16 bFutureTotalsInPurchaseBalance;

        public Char bPrintAddOnStat;

        /// <summary>
        /// The d-prefixed check and backup fields are stored only as two-byte integers; this struct
        /// applies no date conversion, so callers must interpret the values themselves.
        /// </summary>
        public Int16 dLastAuditCheck;

        public Int16 dLastSalesCheck;

        public Int16 dLastPurchCheck;

        public Int16 dLastNominalCheck;

        public Int16 dLastBankCheck;

        public Int16 dLastStockCheck;

        public Int16 dLastInvCheck;

        public Int16 dLastSopCheck;

        public Int16 dLastPopCheck;

        public Int16 bUnused;

        public Int16 dLastBackup;

        /// <summary>
        /// Text fields such as this are raw byte buffers: the marshaller copies exactly SizeConst
        /// bytes inline with no character conversion, so callers encode and decode the text and
        /// supply arrays of that exact length when writing.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szFax;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szTaxId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szCreditId;

        public Char cOverrideStockDepartment;

        public Char cUpdateServiceDefaultText;

        public Int16 dClearAuditTrail;

        public Int16 bTermsWarning;

        public Int16 iCusDefStatus;

        public Int16 iSupDefStatus;

        public Int16 iDefaultCourier;

        public Int16 iDefaultCreditBureau;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szStockCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szClosingStockCode;

        /// <summary>
        /// Doubles here sit at whatever offset the preceding fields leave, with no eight-byte
        /// alignment, because of Pack = 1.
        /// </summary>
        public Double dfPrevMonthsClosingStockValue;

        public Int16 iLastPostStockDate;

        public Int16 iLastVATReturnDate;

        public Int16 iLastVATReturnFrom;

        public Int16 iLastVATReturnTo;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szVATCode;

        public Double dfVATReturnAmount;

        public Double dfVATOnSalesAmount;

        public Double dfVATOnPurchasesAmount;

        public Int16 iLastPostScaleChargesDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szScaleChargeCode;

        /// <summary>
        /// A private field still occupies its bytes in the layout and is filled when the record is
        /// marshalled; private only hides it from other code, so it cannot be dropped without
        /// moving every later offset.
        /// </summary>
        private Double dfEuroRate;

        public Char cReportPosition;

        public Char bShowReportBitmap;

        public Int16 bPrintPrefefences;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szEMail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szWWW;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTelephone2;

        public Int16 bGroupInvoiceInSalesReceipts;

        public Int16 bGroupInvoiceInPurchasePayments;

        public Int16 bGroupItemsOnBankReconciliation;

        public Int16 bPaymentBySplits;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCallBillNominal;

        /// <summary>
        /// startupwizard is inlined whole, so its size sets where iCreditChargeDepartment begins.
        /// </summary>
        public V30_startupwizard startupwizard;

        public Int16 iCreditChargeDepartment;

        public Int16 bAgeDisputeAsCurrent;

        public Int16 iProgramType;

        public Int16 bHideWelcome;

        public Int16 iLinesPerPage;

        public UInt32 nLastChkRemit;

        public Int16 iBaseCurrency;

        public Int16 bAllowNegativeStock;

        public Int32 lStockNegativeCounter;

        public Char cFinancialCrit;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankNom;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSOANom;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szPurchaseNom;

        public Int16 iPostingDate;

        public Int16 iDepartment;

        public Int16 bActiveSearch;

        public Int16 bEnableBankLink;

        public UInt32 iDefInvLayout;

        public Int16 iDefSopLayout;

        public UInt32 nLastRemit;

        public Int16 dLastClearStock;

        public Int16 iSalDaysToAge;

        public Int16 iPurDaysToAge;

        public Int16 bInvoiceSaveAndNew;

        public Int16 bAutoNumber;

        public Int16 bArchived;

        public Int16 bForeignTraderWizardComplete;

        public Int16 iExchangeRateUpdateMethod;

        public Char cResizeImage;

        public Char cSupPriceListUpdateOpt;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 76)]
        public byte[] byteSessionKey;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szStkCategoryLabel;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szDepartmentsLabel;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szFixedAssetsLabel;

        /// <summary>
        /// szSpare adds a fixed 50 bytes, so resizing it shifts lModify and all later fields.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSpare;

        public Int32 lModify;

        /// <summary>
        /// dtDateTimeStamp is private but still holds eight bytes between lModify and
        /// bShowSpecialCodes.
        /// </summary>
        private Double dtDateTimeStamp;

        public Char bShowSpecialCodes;

        public Int32 iDefaultAddress;

        /// <summary>
        /// deliveryaddress and stocklabels are inlined structs, so the buffers and flags around
        /// them follow their full sizes.
        /// </summary>
        public V30_deliveryaddress deliveryaddress;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultPriceList;

        public V30_stocklabels stocklabels;

        public Int16 bPlaceProductsOnOrder;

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
        /// invfootdef and purfootdef share the V30_tagOrderDefaults layout, so each adds that
        /// struct's size once, in this order.
        /// </summary>
        public V30_tagOrderDefaults invfootdef;

        public V30_tagOrderDefaults purfootdef;

        public Int16 dLastRestore;

        public Int16 bGroupBankTrans;

        public Int16 bSaveRemittance;

        public Int16 bNoDiscountAfterPriceList;

        /// <summary>
        /// cashflowdefaults is inlined; the two 3-byte country buffers that follow start right
        /// after it.
        /// </summary>
        public V30_cashflowdefaults cashflowdefaults;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szSuppDefCountry;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCustDefCountry;

        /// <summary>
        /// bValidateVatNumbers is a Boolean and takes four bytes, while the four discount flags
        /// after it are one-byte Char fields.
        /// </summary>
        public Boolean bValidateVatNumbers;

        public Char bDiscountAppliedToSpecialPrice;

        public Char bDiscountAppliedToPriceListPrices;

        public Char bDiscountAppliedToAllCustomers;

        public Char bDiscountAppliedToSpecialItems;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueRegID;

        /// <summary>
        /// These three 1024-byte letter buffers add 3072 bytes in a row; szStatementLetter further
        /// down is the same size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szWarningLetter;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szRemindLetter;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szLegalLetter;

        public Char bSOPIntraStatEnabled;

        public Char bPOPIntraStatEnabled;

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
        /// The status and method fields mix UInt32 and Int32, both four bytes; reading them with
        /// the declared signedness keeps large values from changing sign.
        /// </summary>
        public UInt32 iDefaultProjectStatus;

        public Int32 iDefaultGDNGenMethod;

        public Int32 iDefaultGRNGenMethod;

        public UInt32 iRemindStatus;

        public UInt32 iWarningStatus;

        public UInt32 iLegalStatus;

        public Int16 bProjectCostingEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCompanyCountryCode;

        public Int16 bAllowOnHoldTransEntry;

        public Int16 bSmartTotalsEnabled;

        public UInt32 iEMailOutput;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szStatementLetter;

        public Int16 bLogEvents;

        public Int16 bEnableOneOffItemDiscounting;

        public UInt32 nSupplierDefaultFund;

        public UInt32 nCustomerDefaultFund;

        /// <summary>
        /// bNotForProfit is a four-byte Boolean, unlike the Int16 flags just before it.
        /// </summary>
        public Boolean bNotForProfit;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityNo;

        public Int16 bEuroRateZero;

        public Boolean bQuotesAreSO;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultDeliveryTermsForPurchases;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultNOTCForPurchases;

        /// <summary>
        /// cDownloadTransactions is private but still takes one byte between the two 9-byte codes
        /// and szContractorUTR.
        /// </summary>
        private Char cDownloadTransactions;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szContractorUTR;

        public Int16 iBudgetingMethod;

        public Int16 iDefaultBudgetingChart;

        public Boolean bReversingJournals;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityTaxReference;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] szDUNSNumber;

        public Boolean bProtxEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szProtxEMail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szProtxEmployAVSCVV;

        public Boolean bProtxEmployAVSCVV;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szProtxDefaultBank;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxEncryptionPassword;

        public Int16 bTMailEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBranchPostCode;

        public Boolean bNeverSetInternet;

        public Boolean bUseStrictECSLValidation;

        public Int16 dVatSubmissionsEnabledOn;

        public Char cBusinessType;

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
        /// szCashRegisterTaxCode is declared Int16, so it holds two bytes of integer data despite
        /// its prefix, unlike the byte-buffer nominal codes around it.
        /// </summary>
        public Int16 szCashRegisterTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterDiscrepenciesNom;

        public Boolean bCashRegisterTaxInclusive;

        /// <summary>
        /// These two Int16 length fields sit ahead of the 41-byte date buffer and the two 128-byte
        /// buffers; those buffers always occupy their full SizeConst, whatever lengths are stored.
        /// </summary>
        public Int16 iProtxUserNameLength;

        public Int16 iProtxPasswordLength;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxSynchronisationDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxUserName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxPassword;

        public Boolean bProtxCheckForPaymantsAtStartup;

        public Int16 bGenerateBankRefPDF;

        /// <summary>
        /// This run of doubles after the 9-byte nominal buffer takes 8 bytes each, with the first
        /// one directly after bGenerateBankRefPDF's two bytes.
        /// </summary>
        public Double dfFlatRateVATPercent;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szFlatRateVATNominal;

        public Double dfStandardVATReturnAmount;

        public Double dfStandardVATSalesAmount;

        public Double dfStandardVATPurchaseAmount;

        public Double dfFlatRateVATLiability;

        public Double dfFlatRateVATBenefitLoss;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szSagePayTransactionsSynchronisationDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSagePayTransactionsCustomerReference;

        /// <summary>
        /// financialSettings and checkDataSummary are inlined whole; directWriteOptions then adds
        /// 26 bytes and openingBalanceState 46, from their packed layouts.
        /// </summary>
        public V30_financialSettings financialSettings;

        public V30_checkDataSummary checkDataSummary;

        public V30_DirectWriteOptions directWriteOptions;

        public V30_OpeningBalanceState openingBalanceState;

        public Boolean bExtendedDoctorChecks;

        /// <summary>
        /// Five email settings blocks of 3081 bytes each (three 513-byte expressions, three
        /// 512-byte buffers, a four-byte Boolean and two one-byte Chars) add 15405 bytes in this
        /// fixed order.
        /// </summary>
        public V30_EmailSettingsArtefact emailSettingsInvoice;

        public V30_EmailSettingsArtefact emailSettingsSalesOrder;

        public V30_EmailSettingsArtefact emailSettingsStatement;

        public V30_EmailSettingsArtefact emailSettingsPurchaseOrder;

        public V30_EmailSettingsArtefact emailSettingsRemittance;

        public Boolean bOpenedSinceCreation;

        public Boolean bPlacePopOnOrderAfterSave;

        public Boolean bAllocateSopAfterSave;

        public Char DefaultEmailClient;

        /// <summary>
        /// GASDSCharitySettings is private but inlined as 28 bytes: a four-byte Boolean and three
        /// doubles.
        /// </summary>
        private V30_GASDSCharitySettings GASDSCharitySettings;

        public UInt32 iDefCrdLayout;

        /// <summary>
        /// SipsSettings is inlined, and its size sets where the following 9-byte bank code buffer
        /// begins.
        /// </summary>
        public V30_SipsSettings SipsSettings;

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

        public Boolean bCheckForDuplicateTransactions;

        public UInt32 nNoOfTransToCheckDuplicates;

        public Boolean bCheckCustDuplicatesNot;

        public Boolean bCheckSuppDuplicatesNot;

        public Boolean bFlatRateVatFixupApplied;

        /// <summary>
        /// iSalt and overdrive are private but still marshalled in place; iSalt takes four bytes,
        /// and overdrive's full inline size counts toward every later offset.
        /// </summary>
        private UInt32 iSalt;

        private V30_overdrivesetup overdrive;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 97)]
        public byte[] szSecurityQuestion;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 97)]
        public byte[] szSecurityAnswer;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueOffice365ID;

        public Boolean bStoreDocumentInOneDriveWhenPrinting;

        public Boolean bStoreDocumentInOneDriveWhenEmailing;

        public Boolean bAskForConfirmationBeforeSendingDocumentsToOneDrive;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudOrganisationId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public byte[] szBankingCloudUserEmail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudCompanyId;

        /// <summary>
        /// DirectDebits and AuthService are inlined structs, with the two Boolean flags between
        /// them taking four bytes each.
        /// </summary>
        public V30_directdebitssetup DirectDebits;

        public Boolean bMtdBetaEnabled;

        public Boolean bMtdBetaHasBeenEnabled;

        public V30_AuthServiceSetup AuthService;

        /// <summary>
        /// InvoicePayments adds 42 bytes: a Char, a Boolean, a Double, a 25-byte buffer and another
        /// Boolean.
        /// </summary>
        public V30_InvoicePaymentsSetup InvoicePayments;

        public Boolean bEnableServerCheckdataBackup;

        /// <summary>
        /// ProgramVersion is inlined, so iVATReturnLockDate follows directly after its bytes.
        /// </summary>
        public V30_VersionNumberParts ProgramVersion;

        public Int16 iVATReturnLockDate;

        public Boolean bCheckDataRunRepairUnsuccessful;

        public Boolean bSplitCountChangedDuringRepair;

        public Boolean bDebtorsOrCreditorsBalanceChangedDuringRepair;

        public Int16 bPostponedAccountingTaxCodesCreated;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szEORINumber;

        public Int16 bCISRCTaxCodeCreated;

        public Boolean bCustomerAgedBalanceDisagreesWithControlChangedDuringRepair;

        public Boolean bSupplierAgedBalanceDisagreesWithControlChangedDuringRepair;

        public Double dfLastCustomerAgedBalanceDisagreesWithControlValue;

        public Double dfLastSupplierAgedBalanceDisagreesWithControlValue;

        public Int16 autoEntryEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] autoEntrySyncPCHostName;

        /// <summary>
        /// CloudConnectionSettings is inlined as 706 bytes: a 256-byte buffer, five 38-byte
        /// buffers, an Int32 and a final 256-byte buffer.
        /// </summary>
        public V30_ConnectedCloudSettings CloudConnectionSettings;

        public Int32 iProgramTypeThatUploadedToSageDrive;

        public Int16 bGoCardlessTaxCodesAreSet;

        public Int16 bInvoicePaymentsTaxCodesAreSet;

        public Int16 iCustomerIncoterms;

        public Int16 iSupplierIncoterms;

        public Int16 bPostponedAccountingT14TaxCodeCreated;

        public UInt32 iFailedCBOnboardingCount;

        /// <summary>
        /// OSSSettings adds four bytes as two Int16 flags.
        /// </summary>
        public V30_OSSSettings OSSSettings;

        /// <summary>
        /// dSBCAMigrationCheckDate is a plain Double, and the two one-byte Chars after it precede a
        /// four-byte Boolean.
        /// </summary>
        public Double dSBCAMigrationCheckDate;

        public Char cSBCAMigrationResult;

        public Char cCheckDataRunRepairTypeUsed;

        public Boolean bDashboardAccessEnabled;

        public Int16 bCustomerPaymentDueImmediately;

        public Int16 bSupplierPaymentDueImmediately;

        public Int16 bAlwaysCreateBatchEPayments;

        public Boolean bSBCAMigrationCheckAtLogin;

        public Boolean bSBCAMigrationCheckInitialised;

        public Int16 bDataManagementDisabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szCompanyRegistrationNumber;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szLockstepAppEnrolmentId;

        public Int16 bBankFeedsAutoMatchIsDisabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szLockstepPdfSyncLayout;

        public Boolean bLockstepPdfSyncDisabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountancyInvitationToken;

        public Int16 iBankPaymentDefaultTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankPaymentDefaultNominal;

        public Int16 iBankReceiptDefaultTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankReceiptDefaultNominal;

        public Int16 iBankPaymentDefaultDepartmentCode;

        public Int16 iBankReceiptDefaultDepartmentCode;

        public Boolean bIsBankFeedsAuthorisationMigrated;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueCompanyExternalId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szSageNetworkTenantId;

        public Int16 bIsPracticeCompany;

        public Boolean bSageNetworkAccessGranted;

        public Boolean bSageNetworkOnboarded;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szSageNetworkProductInstanceId;

        /// <summary>
        /// cReserved pads the record ahead of the footer; a new field placed just before it keeps
        /// the footer's offset and the total size only if SizeConst shrinks by that field's
        /// marshalled size, for example from 1924 to 1920 for a four-byte Boolean.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1924)]
        public byte[] cReserved;

        /// <summary>
        /// The footer comes last and is 55 bytes: two doubles, a one-byte isDeleted and a 38-byte
        /// uuid.
        /// </summary>
        public V30_RecordFooter _V30_RecordFooter;
    }
}
