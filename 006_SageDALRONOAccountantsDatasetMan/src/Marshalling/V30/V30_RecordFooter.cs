/*
 * Defines the 55-byte footer that ends the setup record: two doubles, a one-byte deleted flag and
 * a 38-byte uuid buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_RecordFooter
    {
        public Double createDateTime;


        public Double modifyDateTime;

        /// <summary>
        /// U1 makes isDeleted a single byte instead of the default four-byte Boolean, which puts
        /// uuid at offset 17.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public Boolean isDeleted;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] uuid;
    }
}
