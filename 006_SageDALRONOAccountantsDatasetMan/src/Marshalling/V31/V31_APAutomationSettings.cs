/*
 * Lays out, with no padding, a 2-byte short, a 256-byte email array, another short and a 61-byte
 * array. Marshalled, the struct is 2 + 256 + 2 + 61 = 321 bytes.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable()]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V31_APAutomationSettings
    {
        private short bEnabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = V30.WinV30Size.V30_SIZEOF_SZEMAIL)]
        public byte[] SzEmailAddress;

        private short bAPAutomationAlwaysUseSupplierDefaults;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szApAutomationOnboardingSerialNumber;
    }
}
