/*
 * Packed 26-byte options block: a 2-byte short, a 4-byte bool, four 4-byte uints and a final
 * 4-byte bool, with no padding between them.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_DirectWriteOptions
	{
		public short eLevel;

		public bool bFlushFilesEnabled;

		public uint dwThrottleDataThreshold;

		public uint dwThrottleWriteThreshold;

		public uint dwThrottleSample;

		public uint dwThrottleDelay;

		public bool bThrottleEnabled;
	}
}
