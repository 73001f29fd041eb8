using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    /// <summary>
    /// A 2-byte date followed by eleven default-marshalled bools of four bytes each, giving 46 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_OpeningBalanceState
    {
        public Int16 DefaultDate;
        /// <summary>
        /// Every flag from here on occupies four bytes despite holding a single true or false.
        /// </summary>
        public bool DefaultDateIsSet;
        public bool DateIsChecked;
        public bool CustomerIsChecked;
        public bool SupplierIsChecked;
        public bool CheckCustSupplIsChecked;
        public bool ReverseCustSupplIsChecked;
        public bool TrialIsChecked;
        public bool BankIsChecked;
        public bool CheckTrialIsChecked;
        public bool CheckDataIsChecked;
        public bool BackupDataIsChecked;
    }
}
