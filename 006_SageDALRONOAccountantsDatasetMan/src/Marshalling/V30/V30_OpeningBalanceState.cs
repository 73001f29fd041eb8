/*
 * Stores a two-byte default date followed by eleven Boolean check states; each Boolean marshals as
 * four bytes by default, so the block is 2 + 11 × 4 = 46 bytes and BackupDataIsChecked starts at
 * offset 42.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_OpeningBalanceState
    { 
        public Int16 DefaultDate; 
        public Boolean DefaultDateIsSet; 
        public Boolean DateIsChecked; 
        public Boolean CustomerIsChecked; 
        public Boolean SupplierIsChecked; 
        public Boolean CheckCustSupplIsChecked; 
        public Boolean ReverseCustSupplIsChecked; 
        public Boolean TrialIsChecked; 
        public Boolean BankIsChecked; 
        public Boolean CheckTrialIsChecked; 
        public Boolean CheckDataIsChecked; 
        public Boolean BackupDataIsChecked; 
    }
}
