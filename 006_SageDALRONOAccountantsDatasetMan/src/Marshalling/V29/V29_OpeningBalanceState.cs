using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// State of Check Boxes in Opening Balance Adjustment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_OpeningBalanceState
    {
        /// <summary>
        /// The default date is stored as the number of days since midnight 31st December 1899 PLUS 1.
        /// </summary>
        public short DefaultDate;

        /// <summary>
        /// Flag for default date is set.
        /// </summary>
        public bool DefaultDateIsSet;

        /// <summary>
        /// Date is checked for customers.
        /// </summary>
        public bool DateIsChecked;

        /// <summary>
        /// Customer State is checked.
        /// </summary>
        public bool CustomerIsChecked;

        /// <summary>
        /// Supplier state is checked.
        /// </summary>
        public bool SupplierIsChecked;

        /// <summary>
        /// Customer and Supplier State is checked.
        /// </summary>
        public bool CheckCustSupplIsChecked;

        /// <summary>
        /// Reverse custimer and supplier state is checked.
        /// </summary>
        public bool ReverseCustSupplIsChecked;

        /// <summary>
        /// Trial State is checked.
        /// </summary>
        public bool TrialIsChecked;

        /// <summary>
        /// Bank state is checked.
        /// </summary>
        public bool BankIsChecked;

        /// <summary>
        /// Check trial state is checked.
        /// </summary>
        public bool CheckTrialIsChecked;

        /// <summary>
        /// Check data state is checked.
        /// </summary>
        public bool CheckDataIsChecked;

        /// <summary>
        /// Backup data state is checked.
        /// </summary>
        public bool BackupDataIsChecked;
    }
}
