/*
 * Stock default settings as a packed native record: fixed byte buffers for codes and units, short
 * codes, and a uint narrative ID, copied field by field in declaration order.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    /// <summary>
    /// Offsets: two 9-byte buffers (18), three shorts (24), a 9-byte buffer (33), the uint (37) and
    /// a short, 39 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_stocksetup
    {
        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szNominalCode;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szUnits;

        /// short
        public short iDepartment;

        /// short
        public short iTaxCode;

        /// short
        public short iCategory;

        /// char[9]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] szPurchaseNominalCode;

        /// DWORD->unsigned int
        public uint iECSalesNarrativeID;

        /// short
        public short iDefaultItemType;
    }
}
