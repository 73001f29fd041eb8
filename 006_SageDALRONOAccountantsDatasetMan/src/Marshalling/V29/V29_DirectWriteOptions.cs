using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Direct Platform write setting structure.
    /// <para>THIS STRUCTURE HAS BEEN DEPRECATED BUT MUST NOT BE REMOVED - IT IS PART OF THE CURRENT NETTO DATA STRUCTURE
    /// MAP - REMOVING IT WILL CRASH THE APPLICATION</para>
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_DirectWriteOptions
    {
        /// <summary>
        /// The direct write level.
        /// </summary>
        public short eLevel;

        /// <summary>
        /// flag to indicate if flushing of files is enabled.
        /// </summary>
        public bool bFlushFilesEnabled;

        /// <summary>
        /// The amount of data for which a process should account before being throttled.
        /// </summary>
        public uint dwThrottleDataThreshold;

        /// <summary>
        /// The number of writes for which a process should account before being throttled.
        /// </summary>
        public uint dwThrottleWriteThreshold;

        /// <summary>
        /// The sampling period of i/o's.
        /// </summary>
        public uint dwThrottleSample;

        /// <summary>
        /// The throttle delay. When throttling is enabled a process should call a sleep for this amount of time after a
        /// write to provide other processes a better chance of getting access.
        /// </summary>
        public uint dwThrottleDelay;

        /// <summary>
        /// Flag to indicate if throttling is enabled.
        /// </summary>
        public bool bThrottleEnabled;
    }
}
