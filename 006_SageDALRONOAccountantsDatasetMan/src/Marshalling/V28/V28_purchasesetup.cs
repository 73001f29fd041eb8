/*
 * Maps the purchase ledger default settings onto a packed native record so it can be copied
 * directly to or from unmanaged memory. Its first 100 bytes, up to and including dfDiscountVal,
 * use the same field types and order as the sales setup record. Both records therefore start with
 * matching offsets, and the two layouts diverge after that point.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    /// <summary>
    /// Offsets add up without padding. Analysis text takes 33 bytes, and 9 and 31 more reach 73.
    /// Three one-byte chars bring it to 76, three doubles to 100, thirteen shorts to 126, and three
    /// 17-byte buffers to 177. Two shorts end it at 181 bytes. Fields noted as flags are declared
    /// short, so they take two bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_purchasesetup
    {
        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis1;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis2;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szAnalysis3;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominalCode;

        /// char[31]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] szTerms;

        /// char
        public char cCurrency;

        /// char
        public char cDiscountType;

        /// char
        public char cCalMthAged;

        /// double
        public double dfCdLimit;

        /// double
        public double dfSettDiscount;

        /// double
        public double dfDiscountVal;

        /// short
        public short iPeriod1;

        /// short
        public short iPeriod2;

        /// short
        public short iPeriod3;

        /// short
        public short iPeriod4;

        /// short
        public short iDepartment;

        /// short
        public short iDueDays;

        /// short
        public short iPaymentDueIn;

        /// short
        public short iTaxCode;

        /// short
        public short bAgedByPayments;

        /// short
        public short bHoldMail;

        /// short
        public short bTerms;

        /// short
        public short iAccStatus;

        /// short
        public short bTermsAgreed;

        /// char[17]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail1;

        /// char[17]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail2;

        /// char[17]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] szEmail3;

        /// short
        public short iBatchInvoiceWarningType;

        /// short
        public short iPaymentDueFromOption;
    }
}
