/*
 * Describes a byte-packed settings record whose text fields are fixed-length byte arrays, giving
 * the struct one set marshalled size.
 */
using System.Runtime.InteropServices;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    /// <summary>
    /// Pack = 1 leaves no padding between the two-byte shorts and the arrays.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V32_APAutomationSettings
    {
        private short bEnabled; // BOOL (stored as short) (0=false; 1=true in Ace)

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV31Size.V31_SIZEOF_SZEMAIL)]
        public byte[] SzEmailAddress; // SZEMAIL

        private short bAPAutomationAlwaysUseSupplierDefaults;
        /// <summary>
        /// Marshals as 8 + 53 = 61 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV31Size.V31_SIZEOF_SZSERIALNUMBER + 53)]
        public byte[] szApAutomationOnboardingSerialNumber;
    }
}
