/*
 * Packed 28-byte block: a 4-byte bool, then three doubles at offsets 4, 12 and 20, left unaligned
 * because Pack = 1.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_GASDSCharitySettings
	{
		public bool bEligible;

		public double dfAnnualEntitlement;

		public double dfMaxIndividualDonation;

		public double dfMaxAggregateDonation;
	}
}
