using System;
using System.Runtime.InteropServices;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	/// <summary>
	/// Requirements for the first-time registration of the Auth service.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V33_AuthServiceSetup
	{
		/// <summary>
		/// OrgID associated with the Sage Business Cloud organisation
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV32Size.V32_SIZEOF_SZGUID)]  // SZOrgID[38];
		public byte[] szOrgID;
		
		/// <summary>
		/// Contact email - we send this to CRM as the admin email to
		/// associate with the OrgID.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV32Size.V32_SIZEOF_SZEMAIL)]
		public byte[] szAdminEmail;
		
		/// <summary>
		/// Desktop product CompanyID
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = WinV32Size.V32_SIZEOF_SZGUID)]
		public byte[] szCompanyID;
		
		/// <summary>
		/// Credentials origin - see CasAuthComputationPolicy.
		/// </summary>
		public short cCredentialsOrigin;        // CasAuthComputationPolicy
		
		/// <summary>
		/// Specifies whether there is a CRM value in the company to patch.
		/// Some older datasets may not have CRM data in the system, so
		/// we need to know whether we can signal to the app to do the
		/// CRM patch or not!
		/// </summary>
		public bool bHasPatchedCRMValue;
	}
}
