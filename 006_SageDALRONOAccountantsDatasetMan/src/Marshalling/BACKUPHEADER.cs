using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling
{
    /// <summary>
    /// The header at the start of a .001 backup file, 363 bytes with no padding. The packed dataset
    /// files follow it. Text fields are null-terminated ASCII in fixed buffers.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BACKUPHEADER
    {
        /// <summary>
        /// "SAGEBACKUP" and its terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] szSignature;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szDescription;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szCompanyName;

        /// <summary>
        /// The program version text, for example "29.1.0.15".
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] szVersion;

        /// <summary>
        /// Major and minor version as one number: 2915 is version 29, minor 15.
        /// </summary>
        public ushort wVer;
    }
}
