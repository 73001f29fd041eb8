using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Invoice Payments Setup Structure.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    [Serializable]
    public struct V29_InvoicePaymentsSetup
    {
        /// <summary>
        /// Indicates if the invoice payments feature id disabled, enabled or expired.
        /// <para>Disabled	= 'D'</para>
        /// <para>Enabled	= 'E'</para>
        /// <para>Expired	= 'X'</para>
        /// </summary>
        public char fInvoicePaymentsState;

        /// <summary>
        /// Indicates if invoice payment sync is enabled or disabled.
        /// </summary>
        public bool bSyncEnabled;

        /// <summary>
        /// The time the last invoice payment sync was carried out, as a number in SB7 date format.
        /// <para>0 if no previous sync has been carried out, or on error.</para>
        /// </summary>
        public double dLastSyncTime;

        /// <summary>
        /// The most recent invoice payment transaction last amended datetime carried out, as an ISO formatted string.
        /// <para>Empty if no data.</para>
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 25 )]
        public byte[] szLastProcessedTransactionUpdatedDateTime;

        /// <summary>
        /// Indicates if invoice payment state sync is enabled or disabled.
        /// </summary>
        public bool bSyncStateEnabled;
    }
}
