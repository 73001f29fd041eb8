/*
 * Maps a packed native record for interop: byte arrays of 38, 256 and 38 bytes, a short and a
 * bool, in declared order without padding; marshalled by default, the bool takes four bytes,
 * giving 338 in all.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V30_AuthServiceSetup
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szOrgID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szAdminEmail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szCompanyID;

        public short cCredentialsOrigin;


        public bool bHasPatchedCRMValue;
    }
}
