using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    /// <summary>
    /// Each bool marshals as a 4-byte value and each char as one byte. With Pack = 1 the doubles
    /// follow directly with no alignment padding.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_directdebitssetup
    {
        /// <summary>
        /// Set if direct debits are enabled
        /// </summary>
        public bool bDirectDebitsEnabled;
        /// <summary>
        /// Time since Sage synced the settlements, mandates and payments, in OLE format
        /// </summary>
        public double dLastSyncedDate;
        /// <summary>
        /// Automatically reconcile the current account for direct debit settlements when synced
        /// </summary>
        public bool bAutoReconcileDirectDebitTransactions;
        /// <summary>
        /// The direct debit account's GUID
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountID;
        /// <summary>
        /// The GUID of the dataset's Company Setup parent logical
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szCompanyID;
        /// <summary>
        /// The bank account that will be used for the 'holding' account
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szHoldingBankRefn;
        /// <summary>
        /// The bank account that direct debit payments have previously been paid into
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominatedBankRefn;
        /// <summary>
        /// Direct debit settlement clearance fee's nominal account
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szFeesNominalRefn;
        /// <summary>
        /// Direct debit settlement clearance fee's VAT tax code
        /// </summary>
        public short iFeesTaxCode;
        /// <summary>
        /// The chargeable days on a direct debit settlement/clearance...2 days on Donwgrade to Bacs else 3
        /// </summary>
        public short iChargeDays;

        /// <summary>
        /// Direct Debit setup email indicating user sign-up through Allinone was complete.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szDirectDebitSetupEmail;

        /// <summary>
        /// Although private, this field still takes up one byte in the marshalled layout. Removing
        /// it would shift every later field.
        /// </summary>
        private char cMandateProvider;


        /// <summary>
        /// This date is held in a double like the other time fields here, and sits directly after
        /// the one-byte char field above.
        /// </summary>
        public double dDirectDebitSetupDate;
        /// <summary>
        /// Time since Sage synced BACS Settlements, in OLE format
        /// </summary>
        public double dSettlementsLatestCreatedDate;
        /// <summary>
        /// Sage to query Mandates from this date forward, in OLE format
        /// </summary>
        public double dTimeToQueryMandatesFrom;
        /// <summary>
        /// Sage to query Payments from this date forward, in OLE format
        /// </summary>
        public double dTimeToQueryPaymentsFrom;
        /// <summary>
        /// Time since Sage synced BACS Mandates, in OLE format
        /// </summary>
        public double dMandatesLatestCreatedDate;
        /// <summary>
        /// Time since Sage synced BACS Payments, in OLE format
        /// </summary>    
        public double dPaymentsLatestCreatedDate;
        /// <summary>
        /// Time of earliest unmatched BACS Mandate from BACS API, in OLE format
        /// </summary>
        public double dUnmatchedMandatesEarliestCreatedDate;
        /// <summary>
        /// Time of earliest unmatched BACS Payments from BACS API, in OLE format
        /// </summary>
        public double dUnmatchedPaymentsEarliestCreatedDate;
        /// <summary>
        /// Sage automatically post a direct debit settlement bank transfer payment
        /// </summary>
        public Boolean bAutoPostSettlementBankTransfer;
        /// <summary>
        /// Time since Sage synced external origin BACS Mandates, in OLE format
        /// </summary>
        public double dExternalIntegrationOriginMandatesLatestRequestedDate;
        /// <summary>
        /// Time since Sage synced earliest unmatched external origin BACS Mandates, in OLE format
        /// </summary>
        public double dExternalIntegrationOriginUnmatchedMandatesEarliestRequestedDate;
    };
}
