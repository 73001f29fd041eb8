/*
 * Mirrors a packed 29-byte native summary: three uint counters (12 bytes), two shorts (4), three
 * more uints (12) and one char, which the default Ansi character set marshals as a single byte.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_checkDataSummary
    {
        public uint commentCount;
        public uint warningCount;
        public uint errorCount;
        public short dLastDateNoErrors;
        public short dDateErrorsFound;
        public uint nHeaders;
        public uint nSplits;
        public uint nUsages;
        public char cFixBackup;
    };
}
