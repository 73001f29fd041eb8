/*
 * Changes the process-wide TLS protocol settings that System.Net connections use.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Desktop
{
    public class HttpSecurityLevels
    {
        public static void  SetHttpSecurityLevels()
        {
            // Only the named flags change; any other enabled protocol bits are kept.
            System.Net.ServicePointManager.SecurityProtocol &= ~(System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls);
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

    }
}
