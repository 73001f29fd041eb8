using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    /// <summary>
    /// Helper methods for working with the V32 setup map
    /// </summary>
    public class V32ContextHelper
    {
        /// <summary>
        /// Checks if both the cloud connection and auth service credentials are set
        /// </summary>
        /// <param name="V32_SETUPMAP">The V32 setup map.</param>
        /// <returns>
        ///   <c>true</c> if has data; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasCloudConnectedAndAuthCredentials(V32_SETUPMAP V32_SETUPMAP)
        {
            // Both credential sets must be present; either one alone gives false.
            return HasExistingConnectedCloudCredentials(V32_SETUPMAP) && HasExistingAuthServiceCredentials(V32_SETUPMAP);
        }

        /// <summary>
        /// Have auth service credentials been set.
        /// </summary>
        /// <param name="V32_SETUPMAP">The V32 setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing authentication service credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingAuthServiceCredentials(V32_SETUPMAP V32_SETUPMAP)
        {
            // Both the organisation and the company identifiers must convert to non-empty strings.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V32_SETUPMAP.AuthService.szOrgID, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V32_SETUPMAP.AuthService.szCompanyID, true));
        }

        /// <summary>
        /// Have cloud credentials been set.
        /// </summary>
        /// <param name="V32_SETUPMAP">The V32 setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing connected cloud credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingConnectedCloudCredentials(V32_SETUPMAP V32_SETUPMAP)
        {
            // Only the account and business identifiers are checked; this layout is tested with no
            // user identifier.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V32_SETUPMAP.CloudConnectionSettings.szAccountId, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V32_SETUPMAP.CloudConnectionSettings.szBusinessId, true));
        }
    }
}
