using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// A data structure containing the parts of a version number contained in 
	/// this dataset
	/// </summary>
	/// <remarks> iVersionMajor- Major version of dataset </remarks>
	/// <remarks> iVersionMinor - Minor version of dataset </remarks>
	/// <remarks> iVersionBuild - Build ID of dataset </remarks>
	/// <remarks> iVersionBugfix - Bug fix ID of dataset </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_VersionNumberParts
	{
		/// <summary>
		/// Four 2-byte signed parts, 8 bytes in all, in major, minor, build, bug-fix order. Each
		/// part holds at most 32767.
		/// </summary>
		public short iVersionMajor;
		public short iVersionMinor;
		public short iVersionBuild;
		public short iVersionBugfix;
	}
}
