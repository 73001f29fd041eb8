using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	/// <summary>
	/// The V33_APAutomationSettings structure is a V33-only structure that is used by Line 50 UK to handle the
	/// AP Automation Setting specfic to Line 50.
	/// </summary>    
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V33_APAutomationSettings
	{
		/// <summary>
		/// Flag that denotes if AP Automation is enabled or not for V33
		/// onwards.
		/// </summary>
		short bEnabled;
		
		/// <summary>
		/// Shared email address that will be given to suppliers for them to
		/// send invoices/documents to.
		/// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] SzEmailAddress;

		/// <summary>
		/// Flag that denotes if AP Automation always uses the defaults
		/// stored against supplier records.
		/// </summary>
		short bAPAutomationAlwaysUseSupplierDefaults;

		/// <summary>
		/// The operator email that was used to onboard the AP Automation
		/// email address.
		/// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] szApAutomationOnboardingSerialNumber;

		/// <summary>
		/// Flag that denotes if AP Automation attaches the source supplier
		/// documents based on the original email or not (JPG/PDF files)
		/// </summary>
		short bAPAutomationAttachSourceDocuments;
	}
}
