using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Connected Cloud Settings structure. Contains tokens and ids. Tokens which can be refreshed are not persisted into
    /// the database.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_ConnectedCloudSettings
    {
        /// <summary>
        /// SBC UserId.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szUserId;

        /// <summary>
        /// SBC AccountId.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szAccountId;

        /// <summary>
        /// SBC BusinessId.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBusinessId;

        /// <summary>
        /// BankCloud OrganisationId.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankCloudOrgId;

        /// <summary>
        /// BankCloud CompanyId.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szBankCloudCompanyId;

        /// <summary>
        /// Drive Dataset Id.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 38)]
        public byte[] szDriveDatasetId;

        /// <summary>
        /// Cloud user registration count.
        /// </summary>
        public int iRegistrationCount;

        /// <summary>
        /// The SBC email as entered by the user.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szUserEmail;
    }
}
