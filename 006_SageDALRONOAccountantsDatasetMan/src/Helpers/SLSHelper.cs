using LicenceService;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// Asks the licence service about a serial number.
    /// </summary>
    public class SLSHelper
    {
        /// <summary>
        /// True only when the licence service grants a licence for the serial number; otherwise
        /// false with the service's message.
        /// </summary>
        public bool GetLicence(string serialNumber, bool subscription, out string errorMessage)
        {
            return LicenceServiceClient.RequestLicence(0, serialNumber, null, subscription, out errorMessage) != null;
        }
    }
}
