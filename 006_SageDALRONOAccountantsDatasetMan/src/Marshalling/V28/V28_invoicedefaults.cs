/*
 * Carries the invoice and order default settings as one packed native record, copied as a whole
 * between managed and unmanaged memory. Text settings sit in fixed byte buffers. Several flags
 * documented as bool are declared short, so they take two bytes each. The eight trailing shorts
 * are private but still part of the layout, so they are read and written with the rest even though
 * nothing outside the struct can name them.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    /// <summary>
    /// With Pack = 1 and chars marshalled as single ANSI bytes, offsets add up directly. Three
    /// chars give 3, a 61-byte buffer brings it to 64, and four shorts to 72. The 61 and 9-byte
    /// buffers reach 142, a short 144, and the uint narrative ID 148. Ten 260-byte layout buffers
    /// reach 2748, three VAT shorts 2754, six 11-byte labels 2820, and the eight private shorts end
    /// it at 2836 bytes. Allocate each byte array with its SizeConst length before marshalling to
    /// native memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_invoicedefaults
    {
        /// char
        public char bDefaultToAccount;

        /// char
        public char bDefaultToQty;

        /// char
        public char bDiscountByUnitPrice;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szDefaultServiceText;

        /// bool
        public short bPrintSOP;

        /// bool
        public short bPrintGDN;

        /// bool
        public short bPrintSalesInvoice;

        /// bool
        public short bAddMessageToOrder;

        /// char[61]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szMessageToOrder;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashSalesDefaultBankNominal;

        /// bool
        public short bUseDefaultCashSalesBank;

        /// DWORD->unsigned int
        public uint iECSalesNarrativeID;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultInvoiceEmailLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationEmailLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultSOEmailLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultPOEmailLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationSOPEmailLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultPOPPrintLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultSOPPrintLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultInvoicePrintLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationPrintLayout;

        /// char[260]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationSOPPrintLayout;

        /// short
        public short iVATCodeForS1;

        /// short
        public short iVATCodeForS2;

        /// short
        public short iVATCodeForS3;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel1;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel2;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel3;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel1;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel2;

        /// char[11]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel3;

        /// short
        private short iInvoiceUpdateRefUsing;

        /// short
        private short iInvoiceUpdateExRefUsing;

        /// short
        private short iPOPUpdateRefUsing;

        /// short
        private short iPOPUpdateExRefUsing;

        /// short
        private short iCustUpdateTranRefFrom;

        /// short
        private short iCustUpdateTranExRefFrom;

        /// short
        private short iSuppUpdateTranRefFrom;

        /// short
        private short iSuppUpdateTranExRefFrom;
    }
}
