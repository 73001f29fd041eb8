/*
 * Lays out a byte-packed authentication setup record: two 38-byte GUID text fields around a
 * 256-byte email field, then a short and a flag.
 */
using System.Runtime.InteropServices;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V32_AuthServiceSetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV31Size.V31_SIZEOF_GUID)]
        public byte[] szOrgID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV31Size.V31_SIZEOF_SZEMAIL)]
        public byte[] szAdminEmail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV31Size.V31_SIZEOF_GUID)]
        public byte[] szCompanyID;

        public short cCredentialsOrigin; //CHAR, use this V32_CredentialsOrigin

        /// <summary>
        /// With no MarshalAs, a bool field marshals as a four-byte Win32 BOOL, not one byte.
        /// </summary>
        public bool bHasPatchedCRMValue;
    }
}
