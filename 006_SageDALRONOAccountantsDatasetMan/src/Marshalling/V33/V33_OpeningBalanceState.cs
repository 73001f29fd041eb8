/*
 * Packed 46-byte state block: a 2-byte short at offset 0, then eleven bools that each marshal as
 * four bytes, at offsets 2 through 42. Reordering them would swap the stored values.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_OpeningBalanceState
	{
		public short DefaultDate;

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
