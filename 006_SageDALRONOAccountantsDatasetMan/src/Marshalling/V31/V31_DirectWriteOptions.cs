/*
 * Packed write and throttle options: a short, two default-marshalled four-byte bools and four
 * uints, giving 2 + 4 + 16 + 4 = 26 bytes with no padding.
 */
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_DirectWriteOptions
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
