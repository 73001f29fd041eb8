/*
 * Two 2-byte short flags laid out back to back, four bytes in all.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_OSSSettings
	{
		public short bOSSIOSSEnabled;

		public short bOSSIOSSNominalsCreated;
	}
}
