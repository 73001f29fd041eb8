/*
 * Mirrors a packed 2902-byte native block of invoice and order defaults: single-byte flags, short
 * flags, ten 260-byte layout-name buffers, twelve 11-byte analysis buffers and eight trailing
 * private shorts. Fields are laid out in declaration order with Pack = 1, so every offset depends
 * on the size of everything before it, and inserting, removing or resizing any field moves every
 * later field.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_invoicedefaults
    {
        /// <summary>
        /// These three flags are char; under the default Ansi character set of StructLayout each
        /// marshals as one byte, unlike the 2-byte short flags that follow.
        /// </summary>
        public char bDefaultToAccount;
        public char bDefaultToQty;
        public char bDiscountByUnitPrice;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szDefaultServiceText;
        public short bPrintSOP;
        public short bPrintGDN;
        public short bPrintSalesInvoice;
        public short bAddMessageToOrder;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szMessageToOrder;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szCashSalesDefaultBankNominal;
        public short bUseDefaultCashSalesBank;
        /// <summary>
        /// Starts at offset 3 + 61 + 8 + 61 + 9 + 2 = 144 and is the first 4-byte field.
        /// </summary>
        public uint iECSalesNarrativeID;
        /// <summary>
        /// Ten 260-byte buffers follow in a row, 2600 bytes in total, spanning offsets 148 to 2747.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultInvoiceEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultSOEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultPOEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationSOPEmailLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultPOPPrintLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultSOPPrintLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultInvoicePrintLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationPrintLayout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public byte[] szDefaultQuotationSOPPrintLayout;
        public short iVATCodeForS1;
        public short iVATCodeForS2;
        public short iVATCodeForS3;
        /// <summary>
        /// Twelve 11-byte buffers, six with an Inv prefix and then six with a POP prefix, occupy
        /// 132 bytes from offset 2754.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysisLabel3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysis4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysis5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szInvAnalysis6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysisLabel3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysis4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysis5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szPOPAnalysis6;

        /// <summary>
        /// The eight shorts below are private but are still marshalled in sequence; they fill the
        /// last 16 bytes, offsets 2886 to 2901, so removing them would shrink the marshalled size
        /// to 2886.
        /// </summary>
        private short iInvoiceUpdateRefUsing;
        private short iInvoiceUpdateExRefUsing;

        private short iPOPUpdateRefUsing;
        private short iPOPUpdateExRefUsing;

        private short iCustUpdateTranRefFrom;
        private short iCustUpdateTranExRefFrom;

        private short iSuppUpdateTranRefFrom;
        private short iSuppUpdateTranExRefFrom;
    };
}
