using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// A data structure containing a summary of the results after the dataset has 
	/// been checked
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_checkDataSummary
	{
		/// <summary>
		/// The three counts are 4-byte unsigned values and are never negative.
		/// </summary>
		public uint commentCount;
		public uint warningCount;
		public uint errorCount;
		/// <summary>
		/// Despite the d prefix, these are 2-byte shorts, not doubles.
		/// </summary>
		public short dLastDateNoErrors;
		public short dDateErrorsFound;
		public uint nHeaders;
		public uint nSplits;
		public uint nUsages;
		/// <summary>
		/// The struct uses the default Ansi character set, so this char is one byte. It is the last
		/// byte of the record.
		/// </summary>
		public char cFixBackup;
	}
}
