/*
 * Packs direct-write and throttle options into 26 bytes with no padding; each Boolean marshals as
 * a four-byte value by default, so bFlushFilesEnabled sits at offset 2, the four UInt32 values at
 * 6 to 21, and bThrottleEnabled at offset 22.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_DirectWriteOptions
    { 
        public Int16 eLevel; 
        public Boolean bFlushFilesEnabled; 
        public UInt32 dwThrottleDataThreshold; 
        public UInt32 dwThrottleWriteThreshold; 
        public UInt32 dwThrottleSample; 
        public UInt32 dwThrottleDelay; 
        public Boolean bThrottleEnabled; 
    }
}
