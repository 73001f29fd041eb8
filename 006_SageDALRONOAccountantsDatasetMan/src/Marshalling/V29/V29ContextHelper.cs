using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Helper methods for working with the V29 setup map
    /// </summary>
    public class V29ContextHelper
    {
        /// <summary>
        /// Checks if both the cloud connection and auth service credentials are set
        /// </summary>
        /// <param name="v29_SETUPMAP">The v29_ setup map.</param>
        /// <returns>
        ///   <c>true</c> if has data; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasCloudConnectedAndAuthCredentials(V29_SETUPMAP v29_SETUPMAP)
        {
            // Both credential sets must be present; either one alone gives false.
            return HasExistingConnectedCloudCredentials(v29_SETUPMAP) && HasExistingAuthServiceCredentials(v29_SETUPMAP);
        }

        /// <summary>
        /// Have auth service credentials been set.
        /// </summary>
        /// <param name="v29_SETUPMAP">The v29_ setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing authentication service credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingAuthServiceCredentials(V29_SETUPMAP v29_SETUPMAP)
        {
            // Both the organisation and the company identifiers must convert to non-empty strings.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v29_SETUPMAP.AuthService.szOrgID, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v29_SETUPMAP.AuthService.szCompanyID, true));
        }

        /// <summary>
        /// Have cloud credentials been set.
        /// </summary>
        /// <param name="v29_SETUPMAP">The v29_ setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing connected cloud credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingConnectedCloudCredentials(V29_SETUPMAP v29_SETUPMAP)
        {
            // In this version the user identifier is also required, so three non-empty fields are
            // needed instead of two.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v29_SETUPMAP.CloudConnectionSettings.szUserId, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v29_SETUPMAP.CloudConnectionSettings.szAccountId, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v29_SETUPMAP.CloudConnectionSettings.szBusinessId, true));
        }
    }
}
