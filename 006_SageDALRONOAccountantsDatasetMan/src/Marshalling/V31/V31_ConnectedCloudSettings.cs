/*
 * A packed record of five 38-byte inline buffers and one int. With Pack = 1 there is no padding,
 * so it takes 5 × 38 + 4 = 194 bytes wherever it is embedded.
 */
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_ConnectedCloudSettings
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBusinessId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankCloudOrgId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankCloudCompanyId;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szDriveDatasetId;
        /// <summary>
        /// Starts at offset 190, directly after the five buffers.
        /// </summary>
        public int iRegistrationCount;
    }
}
