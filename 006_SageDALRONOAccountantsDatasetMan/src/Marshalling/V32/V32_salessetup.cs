/*
 * Mirrors a packed 437-byte native block of sales-ledger defaults. Its first 133 bytes match the
 * purchase setup struct field for field. It then adds two runs of ten numbered doubles, a finance
 * rate and a last-finance value, plus one extra warning-type short before the two shorts both
 * structs end with. Because Pack = 1 inserts no padding, each field's offset is the sum of the
 * sizes declared before it.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_salessetup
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
        /// The ten AmountSold doubles and the ten AddDisc doubles are separate fields, not arrays,
        /// so each sits at a fixed offset: AmountSold entries span 133 to 212 and AddDisc entries
        /// span 213 to 292.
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
        /// <summary>
        /// Nine shorts, 18 bytes, start at offset 293, which puts the finance-rate double at offset
        /// 311.
        /// </summary>
        public short iPeriod1;
        public short iPeriod2;
        public short iPeriod3;
        public short iPeriod4;
        public short iDepartment;
        public short iDueDays;
        public short iPaymentDueIn;
        public short iTaxCode;
        public short bAgedByPayments;
        public double dfFinanceRate;
        /// <summary>
        /// Five more shorts start at offset 319, followed by six 17-byte buffers from 329 to 430.
        /// </summary>
        public short iLastFinance;
        public short bHoldMail;
        public short bTerms;
        public short iAccStatus;
        public short bTermsAgreed;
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
        /// The three trailing shorts occupy offsets 431 to 436; iDespatchOrdersWarningType has no
        /// counterpart in the purchase setup struct.
        /// </summary>
        public short iDespatchOrdersWarningType;
        public short iBatchInvoiceWarningType;
        public short iPaymentDueFromOption;
    };
}
