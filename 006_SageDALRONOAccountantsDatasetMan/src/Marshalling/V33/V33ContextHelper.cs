using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
    /// <summary>
    /// Helper methods for working with the V33 setup map
    /// </summary>
    public class V33ContextHelper
    {
        /// <summary>
        /// Checks if both the cloud connection and auth service credentials are set
        /// </summary>
        /// <param name="V33_SETUPMAP">The V33 setup map.</param>
        /// <returns>
        ///   <c>true</c> if has data; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasCloudConnectedAndAuthCredentials(V33_SETUPMAP V33_SETUPMAP)
        {
            // Both credential sets must be present; either one alone gives false.
            return HasExistingConnectedCloudCredentials(V33_SETUPMAP) && HasExistingAuthServiceCredentials(V33_SETUPMAP);
        }

        /// <summary>
        /// Have auth service credentials been set.
        /// </summary>
        /// <param name="V33_SETUPMAP">The V33 setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing authentication service credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingAuthServiceCredentials(V33_SETUPMAP V33_SETUPMAP)
        {
            // Both the organisation and the company identifiers must convert to non-empty strings.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V33_SETUPMAP.AuthService.szOrgID, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V33_SETUPMAP.AuthService.szCompanyID, true));
        }

        /// <summary>
        /// Have cloud credentials been set.
        /// </summary>
        /// <param name="V33_SETUPMAP">The V33 setup map.</param>
        /// <returns>
        ///   <c>true</c> if [has existing connected cloud credentials]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasExistingConnectedCloudCredentials(V33_SETUPMAP V33_SETUPMAP)
        {
            // From this version on only the account and business identifiers are checked, with no
            // user identifier.
            return !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V33_SETUPMAP.CloudConnectionSettings.szAccountId, true)) && !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(V33_SETUPMAP.CloudConnectionSettings.szBusinessId, true));
        }
    }
}
