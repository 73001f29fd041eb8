/*
 * Describes a packed 706-byte block of cloud connection identifiers that the marshaller copies
 * byte for byte between managed and unmanaged memory. Fields keep their declaration order with no
 * padding: szUserId at offset 0, the five 38-byte id buffers from 256, iRegistrationCount at 446
 * and szUserEmail at 450.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_ConnectedCloudSettings
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szUserId;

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

        public Int32 iRegistrationCount;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szUserEmail;
    }
}
