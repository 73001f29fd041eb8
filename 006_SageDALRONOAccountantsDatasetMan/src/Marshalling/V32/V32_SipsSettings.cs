using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    /// <summary>
    /// Structure to hold setting related to Live Rates -> Sage Invoice Payment Service (SIPS)
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_SipsSettings
    {
        /// <summary>
        /// The partner reference number, which is unique for each SIPS partner
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szRef;
        /// <summary>
        /// Time since Sage polled SIPS for queued live rate requests, in OLE time
        /// </summary>
        public double dLastPollTime;
        /// <summary>
        /// The supplier watermark for the last successful processing of a live rate request. This watermark must therefore always be less than or equal
        /// to the watermark for the next supplier item to be sent to SIPS (except when the latter is 0)
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSupplierWatermark;
        /// <summary>
        /// The customer watermark for the last successful processing of a live rate request. This watermark must therefore always be less than or equal
        /// to the watermark for the next customer item to be sent to SIPS (except when the latter is 0)
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szCustomerWatermark;
        /// <summary>
        /// The bank account that will be used for SIPS payments, eg. "CO3" (this is link to Visa Direct)
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szBankRefn;
        /// <summary>
        /// Indicates whether SIPS is enabled.
        /// </summary>
        public bool bEnabled;
        /// <summary>
        /// The business name, used when SIPS is first set up
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
        public byte[] szBusinessName;
        /// <summary>
        /// The account name, used when SIPS is first set up
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
        public byte[] szAccountName;
        /// <summary>
        /// The payments watermark for the last successful download. This watermark must therefore always be less than or equal
        /// to the watermark for the next payment to be downloaded from SIPS (except when the latter is 0), or 1
        /// if the next payment is the one with the highest timestamp (or 2 if there is no payment at all to be downloaded)
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szPaymentsWatermark;
        /// <summary>
        /// HM Revenue and Customs (HMRC) ID.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szHMRCID;
        /// <summary>
        /// HM Revenue and Customs (HMRC) checksum. This token is obtained from Sage Pay to validate the other dat, and should be sent with any request
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] szHMRCChecksum;
        /// <summary>
        /// HM Revenue and Customs (HMRC) status, values in VAT charge case are A=authorised, in the past we used S=suspicious and O=OK, currently N=not set up & M=pending update to Sage Pay with latest HMRC details
        /// </summary>
        public char cHMRCStatus;
        /// <summary>
        /// HM Revenue and Customs (HMRC) bank account ID
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szHMRCBankAccountID;
        /// <summary>
        /// Flag that Indicates whether HMRC VAT mitigation was enabled
        /// </summary>
        public bool bHMRCEnabled;
        /// <summary>
        /// Flag that Indicates whether Liver rate update should occur in Purchases.
        /// </summary>
        public bool bUseLiveRateForPurchases;
        /// <summary>
        /// Flag that Indicates whether Liver rate update should occur in Credite_Notes.
        /// </summary>
        public bool bUseLiveRateForCreditNotes;
        /// <summary>
        /// Flag that Indicates whether Liver rate update should occur in Payments.
        /// </summary>
        public bool bUseLiveRateForPayments;
        /// <summary>
        /// Flag that Indicates whether Liver rate update should occur in Receipts.
        /// </summary>
        public bool bUseLiveRateForReceipts;
        /// <summary>
        /// Date of the live rate update.
        /// </summary>
        public ushort iLiveRateUpdateDate;
        /// <summary>
        /// Set some text on the sent top-up payment first when they are processed
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szTopUpPaymentsWatermark;
        /// <summary>
        /// Each watermark is a fixed 50-byte field. Pack = 1 puts it straight after the previous
        /// field with no padding, so every field keeps its exact byte position in the file record.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSynchSupplierWatermark;
        /// <summary>
        /// Any array here must hold exactly SizeConst bytes before marshalling, so that every later
        /// field keeps its offset. Don't insert, reorder or resize fields in this struct: bool
        /// fields marshal as 4-byte values and the char field as one byte, and all of these offsets
        /// must match the stored record.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] szSynchPaymentsWatermark;
        /// <summary>
        /// If set, it indicates that the merchant agrees to the terms for HMRC VAT Mitigation, and prompts not to ask the question/show the comment warning again, just do the right thing
        /// </summary>
        public bool bHMRCCommentPresent;
        /// <summary>
        /// Time since Sage polled SIPS for queued live currency rate requests, in OLE time.
        /// As currency rates update AFTER latest payment commands have been processed, we can't use the same measure used to retrieve them.
        /// </summary>       
        public double dLastCurrencyPollTime;
        /// <summary>
        /// The company reference.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szSipsTagCompanyID;
        /// <summary>
        /// Reserved
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] cReserved;
    };
}
