/*
 * Maps the sales ledger default settings onto a packed native record for direct copying to and
 * from unmanaged memory. It starts with the same 100-byte run as the purchase setup record, then
 * inserts two tables of ten doubles each, plus dfFinanceRate, iLastFinance and
 * iDespatchOrdersWarningType, which the purchase layout lacks. As a result, a field shared by name
 * sits at a different offset in each record: bHoldMail is at 118 in the purchase record and 288
 * here.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    /// <summary>
    /// Worked offsets with Pack = 1: the shared run ends at 100, dfAmountSoldTable1 to 10 fill
    /// bytes 100 to 179, and dfAddDiscTable1 to 10 fill 180 to 259. Nine shorts follow (278),
    /// dfFinanceRate occupies 278 to 285, five shorts follow (296), three 17-byte buffers reach
    /// 347, and three shorts end the record at 353 bytes. Doubles here sit at unaligned offsets, so
    /// the record only matches native data built with one-byte packing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_salessetup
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

        /// double
        public double dfAmountSoldTable1;

        /// double
        public double dfAmountSoldTable2;

        /// double
        public double dfAmountSoldTable3;

        /// double
        public double dfAmountSoldTable4;

        /// double
        public double dfAmountSoldTable5;

        /// double
        public double dfAmountSoldTable6;

        /// double
        public double dfAmountSoldTable7;

        /// double
        public double dfAmountSoldTable8;

        /// double
        public double dfAmountSoldTable9;

        /// double
        public double dfAmountSoldTable10;

        /// double
        public double dfAddDiscTable1;

        /// double
        public double dfAddDiscTable2;

        /// double
        public double dfAddDiscTable3;

        /// double
        public double dfAddDiscTable4;

        /// double
        public double dfAddDiscTable5;

        /// double
        public double dfAddDiscTable6;

        /// double
        public double dfAddDiscTable7;

        /// double
        public double dfAddDiscTable8;

        /// double
        public double dfAddDiscTable9;

        /// double
        public double dfAddDiscTable10;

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

        /// double
        public double dfFinanceRate;

        /// short
        public short iLastFinance;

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
        public short iDespatchOrdersWarningType;

        /// short
        public short iBatchInvoiceWarningType;

        /// short
        public short iPaymentDueFromOption;
    }
}
