/*
 * Mirrors a packed 265-byte native block of purchase-ledger defaults, laid out in declaration
 * order with no padding. Its first 133 bytes, up to and including the three doubles, have the same
 * names, types and sizes as the sales setup struct, which then adds discount tables and finance
 * fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_purchasesetup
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
        /// These three char fields marshal as one byte each under the default Ansi character set,
        /// at offsets 106 to 108.
        /// </summary>
        public char cCurrency;
        public char cDiscountType;
        public char cCalMthAged;
        /// <summary>
        /// The three doubles start at offset 109, which is not 8-byte aligned; Pack = 1 allows
        /// this.
        /// </summary>
        public double dfCdLimit;
        public double dfSettDiscount;
        public double dfDiscountVal;
        public short iPeriod1;
        public short iPeriod2;
        public short iPeriod3;
        public short iPeriod4;
        public short iDepartment;
        public short iDueDays;
        public short iPaymentDueIn;
        public short iTaxCode;
        /// <summary>
        /// Fields with a b prefix here are 16-bit shorts, not bool; the thirteen shorts that begin
        /// at offset 133 take 26 bytes.
        /// </summary>
        public short bAgedByPayments;
        public short bHoldMail;
        public short bTerms;
        public short iAccStatus;
        public short bTermsAgreed;
        /// <summary>
        /// Six 17-byte buffers, 102 bytes, run from offset 159 to 260, ahead of the two final
        /// shorts.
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

        public short iBatchInvoiceWarningType;
        public short iPaymentDueFromOption;
    };
}
