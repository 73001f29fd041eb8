using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing information on cashflow defaults
	/// </summary>
	/// <remarks> bIncludeSI Include unrealised invoices </remarks>
	/// <remarks> bIncludeSC Include unrealised credit notes </remarks>
	/// <remarks> bIncludeSA Include unrealised invoice payments</remarks>
	/// <remarks> bIncludePI Include unrealised credit note payments </remarks>
	/// <remarks> bIncludePC Include unrealised purchase invoice </remarks>
	/// <remarks> bIncludePA Include unrealised credit note receipt </remarks>
	/// <remarks> bIncludeRecur Include recurrent entries in forecast </remarks>
	/// <remarks> bIncludeDisp Include held payments </remarks>
	/// <remarks> iDaysToClear Number of days payments expected to take clearing
	/// </remarks>
	/// <remarks> iDefPerBack Backwards default number of periods </remarks>
	/// <remarks> iDefPerFwrd Forward default number of periods </remarks>
	/// <remarks> bIncludeCustHeld Include customer held receipts </remarks>
	/// <remarks> bIncludeSuppHeld Include suppler held payment </remarks>
	/// <remarks> iDefPerType Default period type </remarks>
	/// <remarks> iClearType Type of clearing </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_cashflowdefaults
	{
		/// <summary>
		/// These flags are 2-byte shorts, not bool, so each takes exactly 2 bytes on the native
		/// side.
		/// </summary>
		public short bIncludeSI;

		public short bIncludeSC;

		public short bIncludeSA;

		public short bIncludePI;

		public short bIncludePC;

		public short bIncludePA;

		public short bIncludeRecur;

		public short bIncludeDisp;

		/// <summary>
		/// A 4-byte int follows eight 2-byte flags, so it starts at byte 16 with no padding.
		/// </summary>
		public int iDaysToClear;

		public int iDefPerBack;

		public int iDefPerFwrd;

		public short bIncludeCustHeld;

		public short bIncludeSuppHeld;

		/// <summary>
		/// These come after the two held flags. Moving them up would change every offset from byte
		/// 28 on.
		/// </summary>
		public int iDefPerType;

		public int iClearType;
	};
}
