using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Structure to contain information about the creation, modification and deletion of the database records.
    /// As of database version 23 this structure contains a GUID for each database record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_RecordFooter
    {
        /// <summary>
        /// The date that the record was created (SB7 date format).
        /// </summary>
        public double createDateTime;

        /// <summary>
        /// The date that the record was last modified (SB7 date format).
        /// </summary>
        public double modifyDateTime;

        /// <summary>
        /// Indicates if the record is deleted or available.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool isDeleted;

        /// <summary>
        /// The UUID (GUID) associated with the current record.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] uuid;
    }
}
