using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling
{
    /// <summary>
    /// One record of a company's QUEUE.DTA, 74 bytes with no padding: who holds the company, from
    /// which machine and for what request.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct QUEUEMAP
    {
        /// <summary>
        /// 0 while the record is in use, -1 once it is free.
        /// </summary>
        public short bEmpty;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] szStationName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] szLogOnName;

        /// <summary>
        /// The RequestType value of the request.
        /// </summary>
        public short iAction;

        /// <summary>
        /// Days since 1 January 1970.
        /// </summary>
        public ushort dDate;

        public short iMaxUser;
    }

    /// <summary>
    /// The QUEUE.DTA record from version 30 on. It holds the same fields in the same 74 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct QUEUEMAP_V30
    {
        public short bEmpty;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] szStationName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] szLogOnName;

        public short iAction;

        public ushort dDate;

        public short iMaxUser;
    }
}
