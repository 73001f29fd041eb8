using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    /// <summary>
    /// Helper methods for working with the V31 setup map
    /// </summary>
    public class V31ContextHelper
    {
        /// <summary>
        /// Checks if both the cloud connection and auth service credentials are set
        /// </summary>
        /// <param name="V31_SETUPMAP">The V31 setup map.</param>
        /// <returns>
        ///   <c>true</c> if has data; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasCloudConnectedAndAuthCredentials(V31_SETUPMAP V31_SETUPMAP)
        {
            // Both credential sets must be present; either one alone gives false.
            return HasExistingConnectedCloudCredentials(V31_SETUPMAP) && HasExistingAuthServiceCredentials(V31_SETUPMAP);
        }

        /// <summary>
        /// Have auth service credentials been set.
        /// </summary>
        /// <param name="V31_SETUPMAP">The V31 setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing authentication service credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingAuthServiceCredentials(V31_SETUPMAP V31_SETUPMAP)
        {
            // Both the organisation and the company identifiers must convert to non-empty strings.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V31_SETUPMAP.AuthService.szOrgID, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V31_SETUPMAP.AuthService.szCompanyID, true));
        }

        /// <summary>
        /// Have cloud credentials been set.
        /// </summary>
        /// <param name="V31_SETUPMAP">The V31 setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing connected cloud credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingConnectedCloudCredentials(V31_SETUPMAP V31_SETUPMAP)
        {
            // Only the account and business identifiers are checked; this layout is tested with no
            // user identifier.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V31_SETUPMAP.CloudConnectionSettings.szAccountId, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V31_SETUPMAP.CloudConnectionSettings.szBusinessId, true));
        }
    }
}
