using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing financial settings
	/// </summary>
	/// <remarks> bEnableClosedLedgerlDateCheck If finanical date checking is 
	/// enabled when saving transactions </remarks>
	/// <remarks> iClosedLedgerCheckDate The date to check against when saving 
	/// transactions </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_financialSettings
	{
		/// <summary>
		/// A 4-byte BOOL, so the 2-byte date starts at byte 4.
		/// </summary>
		public bool bEnableClosedLedgerlDateCheck;

		public short iClosedLedgerCheckDate;
	}
}
