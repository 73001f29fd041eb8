using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    /// <summary>
    /// Helper methods for working with the V28 setup map
    /// </summary>
    public class V28ContextHelper
    {
        /// <summary>
        /// Checks if both the cloud connection and auth service credentials are set
        /// </summary>
        /// <param name="v28_SETUPMAP">The v28_ setup map.</param>
        /// <returns>
        ///   <c>true</c> if has data; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasCloudConnectedAndAuthCredentials(V28_SETUPMAP v28_SETUPMAP)
        {
            // Both credential sets must be present; either one alone gives false.
            return HasExistingConnectedCloudCredentials(v28_SETUPMAP) && HasExistingAuthServiceCredentials(v28_SETUPMAP);
        }

        /// <summary>
        /// Have auth service credentials been set.
        /// </summary>
        /// <param name="v28_SETUPMAP">The v28_ setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing authentication service credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingAuthServiceCredentials(V28_SETUPMAP v28_SETUPMAP)
        {
            // Both the organisation and the company identifiers must convert to non-empty strings.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v28_SETUPMAP.AuthService.szOrgID, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v28_SETUPMAP.AuthService.szCompanyID, true));
        }

        /// <summary>
        /// Have cloud credentials been set.
        /// </summary>
        /// <param name="v28_SETUPMAP">The v28_ setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing connected cloud credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingConnectedCloudCredentials(V28_SETUPMAP v28_SETUPMAP)
        {
            // In this version the user identifier is also required, so three non-empty fields are
            // needed instead of two.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v28_SETUPMAP.CloudConnectionSettings.szUserId, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v28_SETUPMAP.CloudConnectionSettings.szAccountId, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v28_SETUPMAP.CloudConnectionSettings.szBusinessId, true));
        }
    }
}
