/*
 * A 55-byte record footer: two doubles, a bool forced to one byte by U1 at offset 16, and a
 * 38-byte buffer at offset 17.
 */
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_RecordFooter
    {
        public double createDateTime;
        public double modifyDateTime;
        [MarshalAs(UnmanagedType.U1)]
        public bool isDeleted;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] uuid;
    }
}
