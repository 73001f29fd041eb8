/*
 * Defines V32_SETUPMAP, a company setup record, together with the smaller structs it embeds, all
 * as sequential, one-byte-packed layouts for the interop marshaller. The top-level record nests
 * every struct-typed field inline and ends with a 1528-byte reserved block and a V32_RecordFooter.
 * Field order and marshalled width fix every offset, so any change to a field, its type or a
 * SizeConst moves all later fields. In this file the footer's isDeleted is the only bool declared
 * as one byte; every other bool has no MarshalAs and marshals as a four-byte Win32 BOOL. Text and
 * codes are fixed-length byte arrays, so no character encoding is applied.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    /// <summary>
    /// Top-level setup record, laid out back to back in declaration order with no padding.
    /// Marshal.SizeOf on this type gives the byte count the marshaller reads and writes, counting
    /// nested structs in full and each plain bool as four bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_SETUPMAP
    {
        /// <summary>
        /// StructLayout defaults to the ANSI character set, so each char field here marshals as one
        /// byte, and the three version chars fill bytes 0 to 2.
        /// </summary>
        public char cMajorVersionNo;
        public char cMinorVersionNo;
        public char cRevisionNo;
        /// <summary>
        /// The seven nested setup structs are copied inline, and their combined size decides where
        /// iLastMonthEnd begins.
        /// </summary>
        public V32_companysetup company;
        public V32_addresssetup address;
        public V32_salessetup sales;
        public V32_purchasesetup purchase;
        public V32_nominalsetup nominal;
        public V32_stocksetup stock;
        public V32_reportssetup reports;
        /// <summary>
        /// b-prefixed fields declared short take two bytes each; the type, not the name, sets the
        /// width.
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
        public V32_invoicedefaults invoicedefaults;
        public V32_vatdefaults vatdefaults;
        public char bNoWarnOnVR;
        public char bNoRecurrAtStart;
        public char bDefNoVAT;
        public short bFutureTotalsInSalesBalance;
        public short bFutureTotalsInPurchaseBalance;
        public char bPrintAddOnStat;
        /// <summary>
        /// From dLastAuditCheck through dLastBackup, eleven shorts, bUnused included, take 22
        /// bytes.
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
        /// Each ByValArray embeds exactly SizeConst bytes inline and reads back as an array of that
        /// length. These four span 31 + 31 + 21 + 61 = 144 bytes.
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

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szStockCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szClosingStockCode;

        /// <summary>
        /// dfPrevMonthsClosingStockValue starts right after szClosingStockCode, with no alignment
        /// to eight bytes.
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
        /// dfEuroRate is private but still marshalled, since the marshaller covers non-public
        /// instance fields; its eight bytes keep later offsets in place.
        /// </summary>
        private double dfEuroRate;
        public char cReportPosition;
        public char bShowReportBitmap;
        public short bPrintPrefefences;

        /// <summary>
        /// szEMail and szWWW add 512 bytes between them.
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

        public V32_startupwizard startupwizard;
        public short iCreditChargeDepartment;
        public short bAgeDisputeAsCurrent;
        public short iProgramType;
        public short bHideWelcome;
        public short iLinesPerPage;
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

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 76)]
        public byte[] byteSessionKey;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szStkCategoryLabel;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szDepartmentsLabel;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szFixedAssetsLabel;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSpare;

        public Int32 lModify;
        /// <summary>
        /// dtDateTimeStamp is private and still takes eight bytes between lModify and
        /// bShowSpecialCodes.
        /// </summary>
        private double dtDateTimeStamp;
        public char bShowSpecialCodes;
        public Int32 iDefaultAddress;
        public V32_deliveryaddress deliveryaddress;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultPriceList;

        public V32_stocklabels stocklabels;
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
        /// Two inline copies of the same V32_tagOrderDefaults layout, one for invfootdef and one
        /// for purfootdef.
        /// </summary>
        public V32_tagOrderDefaults invfootdef;
        public V32_tagOrderDefaults purfootdef;
        public short dLastRestore;
        public short bGroupBankTrans;
        public short bSaveRemittance;
        public short bNoDiscountAfterPriceList;
        public V32_cashflowdefaults cashflowdefaults;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szSuppDefCountry;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCustDefCountry;
        /// <summary>
        /// bValidateVatNumbers has no MarshalAs, so it marshals as a four-byte BOOL, followed by
        /// four one-byte discount chars.
        /// </summary>
        public bool bValidateVatNumbers;
        public char bDiscountAppliedToSpecialPrice;
        public char bDiscountAppliedToPriceListPrices;
        public char bDiscountAppliedToAllCustomers;
        public char bDiscountAppliedToSpecialItems;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueRegID;

        /// <summary>
        /// The warning, remind and legal letters are 1024-byte blocks, 3072 bytes together;
        /// szStatementLetter below is another 1024.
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
        /// Six four-byte values, from iDefaultProjectStatus to iLegalStatus, take 24 bytes.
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
        /// bNotForProfit marshals as a four-byte BOOL, so szCharityNo begins four bytes after it.
        /// bQuotesAreSO and the other plain bools below behave the same way.
        /// </summary>
        public bool bNotForProfit;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityNo;
        public short bEuroRateZero;
        public bool bQuotesAreSO;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultDeliveryTermsForPurchases;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultNOTCForPurchases;
        /// <summary>
        /// cDownloadTransactions is private; its single marshalled byte still sits between
        /// szDefaultNOTCForPurchases and szContractorUTR.
        /// </summary>
        private char cDownloadTransactions;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szContractorUTR;
        public short iBudgetingMethod;
        public short iDefaultBudgetingChart;
        public bool bReversingJournals;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityTaxReference;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] szDUNSNumber;
        public bool bProtxEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szProtxEMail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] szProtxEmployAVSCVV;
        public bool bProtxEmployAVSCVV;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szProtxDefaultBank;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxEncryptionPassword;
        public short bTMailEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBranchPostCode;
        public bool bNeverSetInternet;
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
        /// Despite its sz prefix, szCashRegisterTaxCode is a two-byte short, not an array.
        /// </summary>
        public short szCashRegisterTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterDiscrepenciesNom;

        public bool bCashRegisterTaxInclusive;
        /// <summary>
        /// These two shorts are separate from the 128-byte szProtxUserName and szProtxPassword
        /// blocks; nothing here ties their values together.
        /// </summary>
        public short iProtxUserNameLength;
        public short iProtxPasswordLength;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxSynchronisationDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxUserName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxPassword;
        public bool bProtxCheckForPaymantsAtStartup;
        public short bGenerateBankRefPDF;
        /// <summary>
        /// dfFlatRateVATPercent and the five doubles after szFlatRateVATNominal take 48 bytes.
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

        public V32_financialSettings financialSettings;
        public V32_checkDataSummary checkDataSummary;
        public V32_DirectWriteOptions directWriteOptions;

        public V32_OpeningBalanceState openingBalanceState;
        /// <summary>
        /// bExtendedDoctorChecks takes four bytes, between openingBalanceState and the five e-mail
        /// artefacts.
        /// </summary>
        public bool bExtendedDoctorChecks;

        /// <summary>
        /// Five V32_EmailSettingsArtefact values of 3081 bytes each add 15,405 bytes in a row.
        /// </summary>
        public V32_EmailSettingsArtefact emailSettingsInvoice;
        public V32_EmailSettingsArtefact emailSettingsSalesOrder;
        public V32_EmailSettingsArtefact emailSettingsStatement;
        public V32_EmailSettingsArtefact emailSettingsPurchaseOrder;
        public V32_EmailSettingsArtefact emailSettingsRemittance;
        public bool bOpenedSinceCreation;

        /// <summary>
        /// Each of these plain bools marshals as four bytes, so bPlacePopOnOrderAfterSave and
        /// bAllocateSopAfterSave take eight together before the one-byte DefaultEmailClient.
        /// </summary>
        public bool bPlacePopOnOrderAfterSave;
        public bool bAllocateSopAfterSave;

        public char DefaultEmailClient;

        /// <summary>
        /// GASDSCharitySettings has no access modifier and is private, yet its 28 marshalled bytes
        /// sit here in full.
        /// </summary>
        V32_GASDSCharitySettings GASDSCharitySettings;
        public uint iDefCrdLayout;
        public V32_SipsSettings SipsSettings;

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
        /// <summary>
        /// bCheckForDuplicateTransactions (four bytes), the four-byte uint count and the three
        /// four-byte bools after it make a 20-byte group.
        /// </summary>
        public bool bCheckForDuplicateTransactions;
        public uint nNoOfTransToCheckDuplicates;
        public bool bCheckCustDuplicatesNot;
        public bool bCheckSuppDuplicatesNot;
        public bool bFlatRateVatFixupApplied;
        /// <summary>
        /// iSalt is private and still marshalled as four bytes before szBankingCloudOrganisationId.
        /// </summary>
        private uint iSalt;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudOrganisationId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public byte[] szBankingCloudUserEmail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudCompanyId;

        public V32_directdebitssetup DirectDebits;

        public bool bMtdBetaEnabled;
        public bool bMtdBetaHasBeenEnabled;

        public V32_AuthServiceSetup AuthService;
        public V32_InvoicePaymentsSetup InvoicePayments;
        public bool bEnableServerCheckdataBackup;
        public V32_VersionNumberParts ProgramVersion;
        public short iVATReturnLockDate;
        /// <summary>
        /// The three repair flags are four-byte BOOLs, 12 bytes before
        /// bPostponedAccountingTaxCodesCreated.
        /// </summary>
        public bool bCheckDataRunRepairUnsuccessful;
        public bool bSplitCountChangedDuringRepair;
        public bool bDebtorsOrCreditorsBalanceChangedDuringRepair;
        public short bPostponedAccountingTaxCodesCreated;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szEORINumber;
        public short bCISRCTaxCodeCreated;
        public bool bCustomerAgedBalanceDisagreesWithControlChangedDuringRepair;
        public bool bSupplierAgedBalanceDisagreesWithControlChangedDuringRepair;
        /// <summary>
        /// These two doubles sit straight after two four-byte bools, with no padding.
        /// </summary>
        public double dfLastCustomerAgedBalanceDisagreesWithControlValue;
        public double dfLastSupplierAgedBalanceDisagreesWithControlValue;
        public short autoEntryEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] autoEntrySyncPCHostName;
        /// <summary>
        /// CloudConnectionSettings embeds the 194-byte V32_ConnectedCloudSettings inline.
        /// </summary>
        public V32_ConnectedCloudSettings CloudConnectionSettings;
        public Int32 iProgramTypeThatUploadedToSageDrive;
        public short bGoCardlessTaxCodesAreSet;
        public short bInvoicePaymentsTaxCodesAreSet;
        public short iCustomerIncoterms;
        public short iSupplierIncoterms;
        public short bPostponedAccountingT14TaxCodeCreated;
        public uint iFailedCBOnboardingCount;
        /// <summary>
        /// OSSSettings embeds the four-byte V32_OSSSettings inline.
        /// </summary>
        public V32_OSSSettings OSSSettings;
        public double dSBCAMigrationCheckDate;
        public char cSBCAMigrationResult;
        public char cCheckDataRunRepairTypeUsed;
        public bool bDashboardAccessEnabled;

        public short bCustomerPaymentDueImmediately;
        public short bSupplierPaymentDueImmediately;
        public short bAlwaysCreateBatchEPayments;

        public bool bSBCAMigrationCheckAtLogin;
        public bool bSBCAMigrationCheckInitialised;

        public short bDataManagementDisabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szCompanyRegistrationNumber;

        public short bBankFeedsAutoMatchIsDisabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szLockstepPdfSyncLayout;

        /// <summary>
        /// Each of these plain bools is four bytes wide, eight bytes for the pair before
        /// szAccountancyInvitationToken.
        /// </summary>
        public bool bLockstepPdfSyncDisabled;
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

        public bool bIsBankFeedsAuthorisationMigrated;
        /// <summary>
        /// szUniqueCompanyExternalId occupies 38 bytes after the four-byte
        /// bIsBankFeedsAuthorisationMigrated. Its name has no effect on the layout; only its
        /// position and size do.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueCompanyExternalId;


        public short bIsPracticeCompany;

        public bool bSageNetworkAccessGranted;

        public bool bSageNetworkOnboarded;

        /// <summary>
        /// LastUserDeletedDateTime is a raw double; marshalling does no date conversion.
        /// </summary>
        public double LastUserDeletedDateTime;

        public V32_APAutomationSettings APAutomationSettings;

        /// <summary>
        /// Three four-byte BOOLs, 12 bytes, followed by bAutomaticallySendChaseDebtEmails, also
        /// four bytes.
        /// </summary>
        public bool bRequiresBridgeReprovision;
        public bool bJournalLinkFixApplied;
        public bool bJournalImbalanceDetected;

        public bool bAutomaticallySendChaseDebtEmails;
        public double dfChaseDebtInvoiceEmailThreshold;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDebtManagementInvoiceLayout;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDebtManagementStatementLayout;

        /// <summary>
        /// cReserved is a 1528-byte block; its size plus all fields above it fixes where
        /// _V32_RecordFooter starts.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1528)]
        public byte[] cReserved;

        /// <summary>
        /// The record ends with the 55-byte V32_RecordFooter.
        /// </summary>
        public V32_RecordFooter _V32_RecordFooter;

    }


    /// <summary>
    /// Mail settings for one document type: three 513-byte expressions (1539), two 512-byte blocks
    /// (1024), a four-byte bool, two one-byte chars and a 512-byte block, 3081 bytes in total.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_EmailSettingsArtefact
    {
        public V32_EmailExpression To;
        public V32_EmailExpression CarbonCopy;
        public V32_EmailExpression Subject;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szFilenameAttachment;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szPDFPassword;
        /// <summary>
        /// bEndInBody has no MarshalAs, so it marshals as four bytes and AttachmentFormat starts at
        /// offset 2567.
        /// </summary>
        public bool bEndInBody;
        public char AttachmentFormat;
        public char SendingOptions;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szOutlookSignature;
    }

    /// <summary>
    /// A 512-byte expression block and a one-byte char, 513 bytes marshalled; To, CarbonCopy and
    /// Subject each use it.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_EmailExpression
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szExpression;

        public char ReportDesignerExpressionType;
    }

    /// <summary>
    /// A short and eleven four-byte bools: 2 + 44 = 46 bytes marshalled.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_OpeningBalanceState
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
        public bool CheckTrialIsChecked;
        /// <summary>
        /// CheckDataIsChecked and BackupDataIsChecked are the last two flags, at offsets 38 and 42.
        /// </summary>
        public bool CheckDataIsChecked;
        public bool BackupDataIsChecked;
    }

    /// <summary>
    /// Two eight-byte doubles, a one-byte U1 bool at offset 16 and a 38-byte block at 17, 55 bytes
    /// in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_RecordFooter
    {
        public double createDateTime;
        public double modifyDateTime;
        [MarshalAs(UnmanagedType.U1)]
        public bool isDeleted;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] uuid;
    }

    /// <summary>
    /// A two-byte short, a four-byte bool at offset 2, four four-byte uints from 6 to 21 and a
    /// four-byte bool at 22: 26 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_DirectWriteOptions
    {
        public short eLevel;
        public bool bFlushFilesEnabled;
        public uint dwThrottleDataThreshold;
        public uint dwThrottleWriteThreshold;
        public uint dwThrottleSample;
        public uint dwThrottleDelay;
        public bool bThrottleEnabled;
    }

    /// <summary>
    /// A one-byte char, a four-byte bool at 1, a double at 5, a 25-byte block at 13 and a four-byte
    /// bool at 38: 42 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_InvoicePaymentsSetup
    {
        public char fInvoicePaymentsState;
        public bool bSyncEnabled;
        public double dLastSyncTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public byte[] szLastProcessedTransactionUpdatedDateTime;
        public bool bSyncStateEnabled;
    }

    /// <summary>
    /// Five 38-byte blocks, 190 bytes, then a four-byte Int32 at offset 190, 194 bytes in total.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_ConnectedCloudSettings
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBusinessId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankCloudOrgId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankCloudCompanyId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szDriveDatasetId;
        public Int32 iRegistrationCount;
    }

    /// <summary>
    /// Int16 is the same type as short, so these two fields take four bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_OSSSettings
    {
        public Int16 bOSSIOSSEnabled;
        public Int16 bOSSIOSSNominalsCreated;
    }

    /// <summary>
    /// A four-byte bool followed by three doubles at offsets 4, 12 and 20, 28 bytes marshalled.
    /// V32_SETUPMAP holds it in a private field.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_GASDSCharitySettings
    {
        public bool bEligible;
        public double dfAnnualEntitlement;
        public double dfMaxIndividualDonation;
        public double dfMaxAggregateDonation;
    }

}
