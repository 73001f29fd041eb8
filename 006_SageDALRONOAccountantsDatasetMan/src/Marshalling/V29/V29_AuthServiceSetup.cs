/*
 * Fixes an interop record's byte layout: three fixed byte buffers, a 16-bit value and a bool laid
 * end to end with Pack = 1. Since bool marshals as a 4-byte BOOL, the size is 38 + 256 + 38 + 2 +
 * 4 = 338 bytes.
 */
using System;

using System.Runtime.InteropServices;


using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28;



namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29

{
    [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)] 

    public struct V29_AuthServiceSetup

    {

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]

        public byte[] szOrgID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV28Size.V28_SIZEOF_SZEMAIL)]

        public byte[] szAdminEmail;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]

        public byte[] szCompanyID;

        public Int16 cCredentialsOrigin;

        public bool bHasPatchedCRMValue;

    }
}
