/*
 * Packs two 38-byte GUID arrays around a 256-byte email array, then a short and a bool. The bool
 * marshals as a 4-byte Win32 BOOL by default, so the struct is 38 + 256 + 38 + 2 + 4 = 338 bytes.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V31_AuthServiceSetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = V30.WinV30Size.V30_SIZEOF_SZGUID)]
        public byte[] szOrgID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = V30.WinV30Size.V30_SIZEOF_SZEMAIL)]
        public byte[] szAdminEmail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = V30.WinV30Size.V30_SIZEOF_SZGUID)]
        public byte[] szCompanyID;

        public short cCredentialsOrigin;

        public bool bHasPatchedCRMValue;
    }
}
