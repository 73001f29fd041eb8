/*
 * Mirrors one setup record byte for byte: three leading version chars, then the company, address,
 * sales, purchase, nominal, stock and reports blocks, a long run of scalar settings, fixed buffers
 * and nested settings blocks, a reserved byte run, and a record footer at the very end. Sequential
 * layout with Pack = 1 puts each field straight after the one before it with no padding, so
 * declaration order and each field's marshalled width decide every offset. Nested V33_ structs are
 * embedded inline, so a size change inside any of them shifts every later field. The struct has no
 * methods; the interop marshaller maps it to and from unmanaged memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_SETUPMAP
	{
		/// <summary>
		/// With the default Ansi character set each char marshals as one byte, so the three version
		/// chars sit at offsets 0, 1 and 2, and the embedded company block starts at offset 3.
		/// </summary>
		public char cMajorVersionNo;

		public char cMinorVersionNo;

		public char cRevisionNo;

		/// <summary>
		/// Nested blocks are value types copied inline, not pointers. Their marshalled sizes add
		/// straight into this record, so their declaration order here is part of the byte layout.
		/// </summary>
		public V33_companysetup company;

		public V33_addresssetup address;

		public V33_salessetup sales;

		public V33_purchasesetup purchase;

		public V33_nominalsetup nominal;

		public V33_stocksetup stock;

		public V33_reportssetup reports;

		/// <summary>
		/// Most b- and i-prefixed fields in this run are 2-byte shorts, not bools. A bool without
		/// MarshalAs marshals as four bytes, so turning one of these into bool would push every
		/// later offset by two.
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
		/// This one-byte char sits between shorts. With Pack = 1 no padding follows it, so if
		/// cStartMonth sits at offset n, iFinancialYear occupies offsets n+1 and n+2.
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

		public V33_invoicedefaults invoicedefaults;

		public V33_vatdefaults vatdefaults;

		/// <summary>
		/// These three b-prefixed flags are declared char, so each takes one byte rather than the
		/// two bytes of the neighbouring short flags. The type sets the width, not the prefix.
		/// </summary>
		public char bNoWarnOnVR;

		public char bNoRecurrAtStart;

		public char bDefNoVAT;

		public short bFutureTotalsInSalesBalance;

		public short bFutureTotalsInPurchaseBalance;

		public char bPrintAddOnStat;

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
		/// Fixed-length buffers are stored inline as exactly SizeConst bytes, here 31, with no
		/// length prefix or pointer. When the struct is written back to unmanaged memory, each
		/// array must have exactly its SizeConst length or the marshaller rejects it.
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
		/// Pack = 1 lets this 8-byte double start immediately after the nine-byte
		/// szClosingStockCode buffer, with no gap to align it to eight bytes.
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
		/// Private fields such as this one still take their full width in the layout and are copied
		/// by the marshaller, even though code outside the struct cannot read them. Removing one or
		/// changing its type would shift every field after it.
		/// </summary>
		private double dfEuroRate;

		public char cReportPosition;

		public char bShowReportBitmap;

		public short bPrintPrefefences;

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

		public V33_startupwizard startupwizard;

		public short iCreditChargeDepartment;

		public short bAgeDisputeAsCurrent;

		public short iProgramType;

		public short bHideWelcome;

		public short iLinesPerPage;

		public uint nLastChkRemit;

		public short iBaseCurrency;

		public short bAllowNegativeStock;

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

		/// <summary>
		/// The 50 spare bytes are part of the layout; their length keeps lModify and every later
		/// field at fixed offsets.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public byte[] szSpare;

		public int lModify;

		private double dtDateTimeStamp;

		public char bShowSpecialCodes;

		/// <summary>
		/// Unlike most i-prefixed fields, iDefaultAddress is a 4-byte int, twice the width of the
		/// short settings nearby.
		/// </summary>
		public int iDefaultAddress;

		public V33_deliveryaddress deliveryaddress;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szDefaultPriceList;

		public V33_stocklabels stocklabels;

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
		/// These are two consecutive blocks of the same nested type. Values land in them purely by
		/// position, so swapping the two declarations would exchange the stored values.
		/// </summary>
		public V33_tagOrderDefaults invfootdef;

		public V33_tagOrderDefaults purfootdef;

		public short dLastRestore;

		public short bGroupBankTrans;

		public short bSaveRemittance;

		public short bNoDiscountAfterPriceList;

		public V33_cashflowdefaults cashflowdefaults;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public byte[] szSuppDefCountry;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public byte[] szCustDefCountry;

		/// <summary>
		/// This bool has no MarshalAs attribute, so it marshals as four bytes, double the width of
		/// the short flags.
		/// </summary>
		public bool bValidateVatNumbers;

		public char bDiscountAppliedToSpecialPrice;

		public char bDiscountAppliedToPriceListPrices;

		public char bDiscountAppliedToAllCustomers;

		public char bDiscountAppliedToSpecialItems;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szUniqueRegID;

		/// <summary>
		/// Three 1024-byte letter buffers in a row add 3072 bytes; shortening any of them moves
		/// every later field.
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

		public uint iDefaultProjectStatus;

		public int iDefaultGDNGenMethod;

		public int iDefaultGRNGenMethod;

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

		public bool bNotForProfit;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
		public byte[] szCharityNo;

		public short bEuroRateZero;

		public bool bQuotesAreSO;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szDefaultDeliveryTermsForPurchases;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szDefaultNOTCForPurchases;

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
		/// Despite its sz prefix, this field is a 2-byte short, not a byte buffer. Keeping it a
		/// short holds szCashRegisterDiscrepenciesNom at its current offset.
		/// </summary>
		public short szCashRegisterTaxCode;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public byte[] szCashRegisterDiscrepenciesNom;

		public bool bCashRegisterTaxInclusive;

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

		public V33_financialSettings financialSettings;

		public V33_checkDataSummary checkDataSummary;

		/// <summary>
		/// The embedded V33_DirectWriteOptions takes 26 bytes (2 + 4 + 4 × 4 + 4), and
		/// V33_OpeningBalanceState after it takes 46 (2 + 11 × 4).
		/// </summary>
		public V33_DirectWriteOptions directWriteOptions;

		public V33_OpeningBalanceState openingBalanceState;

		public bool bExtendedDoctorChecks;

		/// <summary>
		/// Five embedded V33_EmailSettingsArtefact blocks of 3081 bytes each fill 15405 consecutive
		/// bytes. Which stored block becomes the invoice, sales order, statement, purchase order or
		/// remittance settings depends only on this declaration order.
		/// </summary>
		public V33_EmailSettingsArtefact emailSettingsInvoice;

		public V33_EmailSettingsArtefact emailSettingsSalesOrder;

		public V33_EmailSettingsArtefact emailSettingsStatement;

		public V33_EmailSettingsArtefact emailSettingsPurchaseOrder;

		public V33_EmailSettingsArtefact emailSettingsRemittance;

		public bool bOpenedSinceCreation;

		public bool bPlacePopOnOrderAfterSave;

		public bool bAllocateSopAfterSave;

		public char DefaultEmailClient;

		/// <summary>
		/// This private embedded block takes 28 bytes; like the other private fields, it is still
		/// marshalled in place.
		/// </summary>
		private V33_GASDSCharitySettings GASDSCharitySettings;

		public uint iDefCrdLayout;

		public V33_SipsSettings SipsSettings;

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

		public bool bCheckForDuplicateTransactions;

		public uint nNoOfTransToCheckDuplicates;

		public bool bCheckCustDuplicatesNot;

		public bool bCheckSuppDuplicatesNot;

		public bool bFlatRateVatFixupApplied;

		private uint iSalt;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szBankingCloudOrganisationId;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
		public byte[] szBankingCloudUserEmail;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szBankingCloudCompanyId;

		public V33_directdebitssetup DirectDebits;

		public bool bMtdBetaEnabled;

		public bool bMtdBetaHasBeenEnabled;

		public V33_AuthServiceSetup AuthService;

		/// <summary>
		/// V33_InvoicePaymentsSetup embeds 42 bytes here: a char, a 4-byte bool, a double, a
		/// 25-byte buffer and another 4-byte bool.
		/// </summary>
		public V33_InvoicePaymentsSetup InvoicePayments;

		public bool bEnableServerCheckdataBackup;

		public V33_VersionNumberParts ProgramVersion;

		public short iVATReturnLockDate;

		public bool bCheckDataRunRepairUnsuccessful;

		public bool bSplitCountChangedDuringRepair;

		public bool bDebtorsOrCreditorsBalanceChangedDuringRepair;

		public short bPostponedAccountingTaxCodesCreated;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
		public byte[] szEORINumber;

		public short bCISRCTaxCodeCreated;

		public bool bCustomerAgedBalanceDisagreesWithControlChangedDuringRepair;

		public bool bSupplierAgedBalanceDisagreesWithControlChangedDuringRepair;

		public double dfLastCustomerAgedBalanceDisagreesWithControlValue;

		public double dfLastSupplierAgedBalanceDisagreesWithControlValue;

		public short autoEntryEnabled;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public byte[] autoEntrySyncPCHostName;

		/// <summary>
		/// V33_ConnectedCloudSettings embeds 194 bytes here, and V33_OSSSettings further down
		/// embeds four bytes.
		/// </summary>
		public V33_ConnectedCloudSettings CloudConnectionSettings;

		public int iProgramTypeThatUploadedToSageDrive;

		public short bGoCardlessTaxCodesAreSet;

		public short bInvoicePaymentsTaxCodesAreSet;

		public short iCustomerIncoterms;

		public short iSupplierIncoterms;

		public short bPostponedAccountingT14TaxCodeCreated;

		public uint iFailedCBOnboardingCount;

		public V33_OSSSettings OSSSettings;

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

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
		public byte[] szUniqueCompanyExternalId;

		public short bIsPracticeCompany;

		public bool bSageNetworkAccessGranted;

		public bool bSageNetworkOnboarded;

		public double LastUserDeletedDateTime;

		public V33_APAutomationSettings APAutomationSettings;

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
		/// Declared as byte, this flag takes exactly one byte, unlike the four-byte bool flags just
		/// before it.
		/// </summary>
		public byte bRTDDomesticReverseChargeTaxCodeCreated;

		/// <summary>
		/// A 1535-byte reserved run sits between the last setting and the footer, and its length
		/// fixes the footer's offset. Adding a field above it without shrinking this array by the
		/// same number of bytes moves the footer and changes the record's size.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1535)]
		public byte[] cReserved;

		/// <summary>
		/// Declared last, the 55-byte footer fills the final bytes of the record image: two
		/// doubles, a one-byte flag and a 38-byte buffer.
		/// </summary>
		public V33_RecordFooter _V33_RecordFooter;
	}
}
