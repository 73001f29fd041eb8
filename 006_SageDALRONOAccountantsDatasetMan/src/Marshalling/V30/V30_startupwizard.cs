using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing startup wizard details
	/// </summary>
	/// <remarks> bRun Run the Auto Format Wizard on return from running a report 
	/// </remarks>
	/// <remarks> iLastPos Last screen viewed </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_startupwizard
	{
		/// <summary>
		/// Two 2-byte shorts, 4 bytes in all.
		/// </summary>
		public short bRun;

		public short iLastPos;
	}
}
