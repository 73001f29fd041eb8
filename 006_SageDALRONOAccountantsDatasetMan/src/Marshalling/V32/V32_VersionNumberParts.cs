/*
 * Holds four 16-bit version parts back to back with Pack = 1, so the marshalled block is exactly 8
 * bytes, in the order major, minor, build, bugfix.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    /// <summary>
    /// Version number parts.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_VersionNumberParts
    {
        public short iVersionMajor;
        public short iVersionMinor;
        public short iVersionBuild;
        public short iVersionBugfix;
    }
}
