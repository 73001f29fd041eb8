/*
 * Defines the fixed binary layout of one setup record as a flat struct. Its fields, nested V29_
 * structs and inline byte buffers are laid out in declaration order with one-byte packing, so each
 * field's offset is the sum of the unmanaged sizes declared before it. The nested types from the
 * document's other files are embedded by value, so their sizes add straight into this record's
 * size. No field declares a CharSet, so char fields marshal as one byte. Bool fields without
 * MarshalAs marshal as four bytes, unlike the one-byte isDeleted in V29_RecordFooter. The record
 * ends with a reserved byte buffer followed by the record footer.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Setupmap Structure.
    /// </summary>
    // LIMITATION: the version string order and structures MUST not be changed
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_SETUPMAP
    {
        #region Version Information
        /// <summary>
        /// new SAGEBD format SETUP MAP FROZEN - DO NOT CHANGE!
        /// </summary>
        public char cMajorVersionNo;
        /// <summary>
        /// cMajorVersionNo sits at offset 0, this field at offset 1 and cRevisionNo at offset 2,
        /// because each char marshals as one byte and Pack = 1 adds no padding.
        /// </summary>
        public char cMinorVersionNo;
        public char cRevisionNo;
        #endregion Version Information


        /// <summary>
        /// The nested setup structs are stored inline by value, not as pointers, so company begins
        /// at byte 3. Each following struct starts where the previous one's unmanaged size ends.
        /// Changing a field inside any of them moves every later field of this record.
        /// </summary>
        public V29_companysetup company;

        public V29_addresssetup address;

        public V29_salessetup sales;

        public V29_purchasesetup purchase;

        public V29_nominalsetup nominal;

        public V29_stocksetup stock;

        public V29_reportssetup reports;


        /// <summary>
        /// From here on, each scalar field takes the width its type fixes: short is 2 bytes, int
        /// and uint are 4, double is 8, char is 1 and an unannotated bool is 4. The prefix letter
        /// does not set the width; for example, dLastAuditCheck and the other d-prefixed check
        /// fields below are 2-byte shorts.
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
        /// cStartMonth is a single byte, and the 2-byte iFinancialYear after it is placed with no
        /// alignment, so it can start at an odd offset.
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

        /// <summary>
        /// invoicedefaults and vatdefaults are embedded by value between scalar fields, so their
        /// sizes feed directly into the offset of bNoWarnOnVR and of every field after it.
        /// </summary>
        public V29_invoicedefaults invoicedefaults;

        public V29_vatdefaults vatdefaults;


        /// <summary>
        /// These b-prefixed flags are declared as char and take one byte each. Nearby flags such as
        /// bFutureTotalsInSalesBalance are shorts and take two, so the declared type decides the
        /// stored width, not the prefix.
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

        /// <summary>
        /// bUnused still occupies two bytes between dLastPopCheck and dLastBackup; removing it
        /// would shift dLastBackup and every later field back by two bytes.
        /// </summary>
        public short bUnused;

        public short dLastBackup;

        /// <summary>
        /// The four contact buffers here take 31 + 31 + 21 + 61 = 144 consecutive bytes. Each
        /// ByValArray is an inline block of SizeConst bytes, and a default-constructed struct
        /// leaves the managed arrays null.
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
        /// This double follows two 9-byte buffers. Pack = 1 inserts no alignment padding before it,
        /// even when the running offset is not a multiple of eight.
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
        /// dfEuroRate is private, yet it keeps its 8 bytes in the record, because sequential
        /// marshalling and [Serializable] both include private fields. The same holds for
        /// dtDateTimeStamp, cDownloadTransactions, GASDSCharitySettings, iSalt and overdrive
        /// further down.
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

        /// <summary>
        /// startupwizard is another inline nested struct; its size is added to the offset of every
        /// field from iCreditChargeDepartment onward.
        /// </summary>
        public V29_startupwizard startupwizard;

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

        /// <summary>
        /// iDefInvLayout is a 4-byte uint, while iDefSopLayout is a 2-byte short. Copying a value
        /// from the first into the second must fit the short's range of -32768 to 32767.
        /// </summary>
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
        /// byteSessionKey is a 76-byte inline buffer. Three 11-byte label buffers and the 50-byte
        /// szSpare follow it, so this run takes 76 + 33 + 50 = 159 bytes.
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
        public byte[] szSpare;

        public int lModify;

        /// <summary>
        /// dtDateTimeStamp is private and eight bytes wide, sitting between the public lModify and
        /// bShowSpecialCodes. Code outside the struct cannot assign it, but it still travels
        /// through marshalling and serialization.
        /// </summary>
        private double dtDateTimeStamp;

        public char bShowSpecialCodes;

        public int iDefaultAddress;

        public V29_deliveryaddress deliveryaddress;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultPriceList;

        public V29_stocklabels stocklabels;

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
        /// invfootdef and purfootdef share the V29_tagOrderDefaults type, so the layout holds two
        /// copies of that struct back to back.
        /// </summary>
        public V29_tagOrderDefaults invfootdef;

        public V29_tagOrderDefaults purfootdef;

        public short dLastRestore;

        public short bGroupBankTrans;

        public short bSaveRemittance;

        public short bNoDiscountAfterPriceList;

        public V29_cashflowdefaults cashflowdefaults;

        /// <summary>
        /// szSuppDefCountry and szCustDefCountry are 3-byte buffers, the same width as
        /// szCompanyCountryCode further down.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szSuppDefCountry;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCustDefCountry;


        /// <summary>
        /// bValidateVatNumbers is a plain bool and marshals as four bytes, while the four discount
        /// flags after it are one-byte chars.
        /// </summary>
        public bool bValidateVatNumbers;

        public char bDiscountAppliedToSpecialPrice;

        public char bDiscountAppliedToPriceListPrices;

        public char bDiscountAppliedToAllCustomers;

        public char bDiscountAppliedToSpecialItems;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueRegID;

        /// <summary>
        /// The three letter buffers take 1024 bytes each, 3072 bytes together; szStatementLetter
        /// further down has the same size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szWarningLetter;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szRemindLetter;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szLegalLetter;

        //Below two added for 6.0 release

        public char bSOPIntraStatEnabled;

        public char bPOPIntraStatEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultDeliveryTermsForSales;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultNOTCForSales;

        //Below three added for 6.0 release
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szProjectCustom1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szProjectCustom2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szProjectCustom3;


        /// <summary>
        /// iDefaultProjectStatus is unsigned, while iDefaultGDNGenMethod and iDefaultGRNGenMethod
        /// are signed ints; all three are four bytes wide.
        /// </summary>
        public uint iDefaultProjectStatus;

        public int iDefaultGDNGenMethod;

        public int iDefaultGRNGenMethod;


        //Below three added for 6.0 release
        public uint iRemindStatus;


        public uint iWarningStatus;


        public uint iLegalStatus;


        //Below is new from 6.0 release
        public short bProjectCostingEnabled;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] szCompanyCountryCode;


        //Below is new for 6.0 service release 9
        public short bAllowOnHoldTransEntry;


        //Below is new for 6.0 service pack 4
        public short bSmartTotalsEnabled;

        public uint iEMailOutput;


        //Below is new from 6.0 Release
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szStatementLetter;

        //Below two new from v6.0 sr9
        public short bLogEvents;

        public short bEnableOneOffItemDiscounting;


        //Below are new from 6.0r2
        public uint nSupplierDefaultFund;


        public uint nCustomerDefaultFund;


        /// <summary>
        /// bNotForProfit is a four-byte bool, whereas bEuroRateZero below is a two-byte short. Both
        /// carry a b prefix but differ in stored width.
        /// </summary>
        public bool bNotForProfit;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityNo;


        public short bEuroRateZero;


        //Below is new for 6.0 sr10
        public bool bQuotesAreSO;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultDeliveryTermsForPurchases;


        //Below is new for sr10
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szDefaultNOTCForPurchases;


        //Below is new for sr11
        private char cDownloadTransactions;


        //Below is new for sr12
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 35)]
        public byte[] szReserved;


        //Below is new for sr12
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szContractorUTR;

        //Below are new in 6.1
        public short iBudgetingMethod;


        public short iDefaultBudgetingChart;

        /// <summary>
        /// bReversingJournals is an unannotated bool, so four bytes sit between
        /// iDefaultBudgetingChart and szCharityTaxReference.
        /// </summary>
        public bool bReversingJournals;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szCharityTaxReference;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] szDUNSNumber;

        //Below are new from v6.1 sr2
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

        //Below are new in 6.1 service pack 3
        public char cBusinessType;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szHmrcSortCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szHmrcAccountNumber;

        //Below are new in AD6.1 SP4
        public short bRunningAsInstant;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterBankNominal;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterSalesNominal;

        /// <summary>
        /// Despite its sz prefix, szCashRegisterTaxCode is a 2-byte short, not a character buffer,
        /// so code reading it must treat it as a number.
        /// </summary>
        public short szCashRegisterTaxCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashRegisterDiscrepenciesNom;

        public bool bCashRegisterTaxInclusive;

        /// <summary>
        /// These two shorts sit before the 128-byte szProtxUserName and szProtxPassword buffers.
        /// The struct itself enforces no relation between these lengths and those buffer sizes.
        /// </summary>
        public short iProtxUserNameLength;

        public short iProtxPasswordLength;

        //Below are new in 6.1.4
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szProtxSynchronisationDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxUserName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] szProtxPassword;

        public bool bProtxCheckForPaymantsAtStartup;

        public short bGenerateBankRefPDF;

        //dfFlatRateVATPercent, szFlatRateVATNominal, dfVATReturnAmount, dfVATOnSalesAmount,
        //dfVATOnPurchasesAmount, dfFlatRateVATLiability(was : dfFRSOutstanding), dfFlatRateVATBenefitLoss(was : dfFRSTotal)
        //are new in AD6.1.5: Flat Rate VAT Scheme

        public double dfFlatRateVATPercent;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szFlatRateVATNominal;

        /// <summary>
        /// The five doubles from dfStandardVATReturnAmount to dfFlatRateVATBenefitLoss form 40
        /// consecutive bytes. They are separate fields from dfVATReturnAmount, dfVATOnSalesAmount
        /// and dfVATOnPurchasesAmount declared earlier, which keep their own offsets.
        /// </summary>
        public double dfStandardVATReturnAmount;

        public double dfStandardVATSalesAmount;

        public double dfStandardVATPurchaseAmount;

        public double dfFlatRateVATLiability;

        public double dfFlatRateVATBenefitLoss;

        /// <summary>
        /// szSagePayTransactionsSynchronisationDate is 41 bytes, the same size as
        /// szProtxSynchronisationDate and szSagePayCHPSynchronisationDate.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] szSagePayTransactionsSynchronisationDate;


        //Below are new in 6.1.5 (SQL Check Utility)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szSagePayTransactionsCustomerReference;

        public V29_financialSettings financialSettings;

        public V29_checkDataSummary checkDataSummary;

        /// <summary>
        /// directWriteOptions contributes 26 bytes according to V29_DirectWriteOptions: a 2-byte
        /// short, two 4-byte bools and four 4-byte uints, with no padding between them.
        /// </summary>
        public V29_DirectWriteOptions directWriteOptions;

        /// <summary>
        /// openingBalanceState adds 46 bytes according to V29_OpeningBalanceState: one 2-byte short
        /// followed by eleven bools at four bytes each.
        /// </summary>
        public V29_OpeningBalanceState openingBalanceState;

        public bool bExtendedDoctorChecks;

        /// <summary>
        /// Each V29_EmailSettingsArtefact marshals to 3081 bytes. That is three 513-byte
        /// expressions (a 512-byte buffer plus a one-byte char), three 512-byte buffers, a 4-byte
        /// bool and two one-byte chars. The five embedded copies from here to
        /// emailSettingsRemittance therefore take 15405 bytes.
        /// </summary>
        public V29_EmailSettingsArtefact emailSettingsInvoice;

        public V29_EmailSettingsArtefact emailSettingsSalesOrder;

        public V29_EmailSettingsArtefact emailSettingsStatement;

        public V29_EmailSettingsArtefact emailSettingsPurchaseOrder;

        public V29_EmailSettingsArtefact emailSettingsRemittance;

        public bool bOpenedSinceCreation;

        public bool bPlacePopOnOrderAfterSave;

        public bool bAllocateSopAfterSave;

        public char DefaultEmailClient;

        /// <summary>
        /// GASDSCharitySettings is private but embedded inline. According to
        /// V29_GASDSCharitySettings it takes 28 bytes: a 4-byte bool followed by three doubles
        /// placed without alignment.
        /// </summary>
        private V29_GASDSCharitySettings GASDSCharitySettings;

        public uint iDefCrdLayout;

        public V29_SipsSettings SipsSettings;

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

        /// <summary>
        /// nNoOfTransToCheckDuplicates is unsigned, so it cannot hold a negative count; the two
        /// bools after it take four bytes each.
        /// </summary>
        public uint nNoOfTransToCheckDuplicates;

        public bool bCheckCustDuplicatesNot;

        public bool bCheckSuppDuplicatesNot;

        //bFlatRateVatFixupApplied (formerly PRS 17847)
        public bool bFlatRateVatFixupApplied;

        /// <summary>
        /// iSalt is private and four bytes wide. Like the other private fields it stays in the
        /// layout, so the overdrive struct after it starts four bytes later.
        /// </summary>
        private uint iSalt;

        private V29_overdrivesetup overdrive;

        /// <summary>
        /// The security question and answer buffers are 97 bytes each. szUniqueOffice365ID after
        /// them is 38 bytes, the same width as szUniqueRegID, szBankingCloudOrganisationId and the
        /// id buffers inside V29_ConnectedCloudSettings.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 97)]
        public byte[] szSecurityQuestion;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 97)]
        public byte[] szSecurityAnswer;

        /// <summary>
        /// szUniqueOffice365ID is the office 365 ID used for one drive. This is stored per company in the SYSTEM table,
        /// it is written the first time OneDrive is used and cannot be changed.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szUniqueOffice365ID;

        //bStoreDocumentInOneDriveWhenPrinting, bStoreDocumentInOneDriveWhenEmailing, bAskForConfirmationBeforeSendingDocumentsToOneDrive all added for 3475 work 

        public bool bStoreDocumentInOneDriveWhenPrinting;

        public bool bStoreDocumentInOneDriveWhenEmailing;

        public bool bAskForConfirmationBeforeSendingDocumentsToOneDrive;

        /// <summary>
        /// These banking cloud fields are separate from the ids inside CloudConnectionSettings
        /// further down. szBankingCloudUserEmail here is 100 bytes, while each email buffer in that
        /// struct is 256 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudOrganisationId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public byte[] szBankingCloudUserEmail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankingCloudCompanyId;

        public V29_directdebitssetup DirectDebits;


        //these two items added with version 25
        public bool bMtdBetaEnabled;

        public bool bMtdBetaHasBeenEnabled;

        public V29_AuthServiceSetup AuthService;

        /// <summary>
        /// InvoicePayments adds 42 bytes according to V29_InvoicePaymentsSetup: a one-byte char, a
        /// 4-byte bool, an 8-byte double, a 25-byte buffer and another 4-byte bool.
        /// </summary>
        public V29_InvoicePaymentsSetup InvoicePayments;

        public bool bEnableServerCheckdataBackup;

        public V29_VersionNumberParts ProgramVersion;

        public short iVATReturnLockDate;

        public bool bCheckDataRunRepairUnsuccessful;

        public bool bSplitCountChangedDuringRepair;

        public bool bDebtorsOrCreditorsBalanceChangedDuringRepair;


        // for AD 8 upgrade
        public short bPostponedAccountingTaxCodesCreated;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] szEORINumber;

        // 20-21 Upgrade work
        public short bCISRCTaxCodeCreated;


        //0 - Upgrade from 20-up
        //1 - Customer Aged balance doesn't agree with control account balance.
        public bool bCustomerAgedBalanceDisagreesWithControlChangedDuringRepair;

        //1 - Supplier Aged balance doesn't agree with control account balance.
        public bool bSupplierAgedBalanceDisagreesWithControlChangedDuringRepair;

        public double dfLastCustomerAgedBalanceDisagreesWithControlValue;

        public double dfLastSupplierAgedBalanceDisagreesWithControlValue;

        public short autoEntryEnabled;

        /// <summary>
        /// autoEntrySyncPCHostName is a 16-byte inline buffer, and autoEntryEnabled before it is a
        /// short, not a bool.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] autoEntrySyncPCHostName;

        /// <summary>
        /// CloudConnectionSettings is embedded by value and takes 706 bytes according to
        /// V29_ConnectedCloudSettings: a 256-byte buffer, five 38-byte buffers, a 4-byte int and
        /// another 256-byte buffer.
        /// </summary>
        public V29_ConnectedCloudSettings CloudConnectionSettings;

        public int iProgramTypeThatUploadedToSageDrive;

        public short bGoCardlessTaxCodesAreSet;

        public short bInvoicePaymentsTaxCodesAreSet;

        /*Customer Default delivery terms for sales */
        public short iCustomerIncoterms;

        /*Supplier Default delivery terms for purchases */
        public short iSupplierIncoterms;

        /*Stage 2A - Upgrade to this version requires the T14 Tax Code(s) being created */
        public short bPostponedAccountingT14TaxCodeCreated;

        /*Counter for requests to create Countact Book for SBC */
        public uint iFailedCBOnboardingCount;

        /*OSS IOSS Settings */
        public V29_OSSSettings OSSSettings;

        /*SBC migration check and process */
        public double dSBCAMigrationCheckDate;

        /// <summary>
        /// cSBCAMigrationResult is one byte and follows the 8-byte dSBCAMigrationCheckDate with no
        /// padding.
        /// </summary>
        public char cSBCAMigrationResult;

        /*Data Check & Repair type: "A" - Attempt to Repair all found errors, "S" - Standard Data Check & Repair */
        public char cCheckDataRunRepairTypeUsed;

        /*Tells if Lockstep user has permission to access Dashboard and its features. */
        public bool bDashboardAccessEnabled;

        /*Default to payment due immediately flag for customers */
        public short bCustomerPaymentDueImmediately;

        /*Default to payment due immediately flag for suppliers */
        public short bSupplierPaymentDueImmediately;

        /*Always create Batch ePayment Export flag */
        public short bAlwaysCreateBatchEPayments;

        /*Perform SBCA migration check at login flag */
        public bool bSBCAMigrationCheckAtLogin;

        /*Skip the SBCA migration check during upgrade to No. */
        public bool bSBCAMigrationCheckInitialised;

        /*Flag to indicate that data management should be disabled */
        public short bDataManagementDisabled;

        /*Indicates whether the company uses different registration numbers in different geographical regions */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szCompanyRegistrationNumber;

        /*Used for storing the Linked Companies unique ID */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szLockstepAppEnrolmentId;

        /*Tells if bank feeds auto-match is disabled */
        public short bBankFeedsAutoMatchIsDisabled;

        /*Used for storing user sync'd pdf layouts. */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szLockstepPdfSyncLayout;

        /*Tells if lockstep pdf sync is disabled */
        public bool bLockstepPdfSyncDisabled;

        //spare structure - allows the insert of new members without a new server upgrade
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1208)]
        public byte[] cReserved;

        /// <summary>
        /// The footer is the last field, so its offset equals the sum of every field before it.
        /// According to V29_RecordFooter it adds 33 bytes: two doubles, a bool marshalled as one
        /// byte through U1, and a 16-byte uuid. Adding a member before cReserved moves this footer
        /// unless cReserved shrinks by the same number of bytes. For example, a new unannotated
        /// bool means reducing cReserved's SizeConst from 1208 to 1204.
        /// </summary>
        public V29_RecordFooter _V29_RecordFooter;
    }
}
