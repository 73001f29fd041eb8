// Stand-in for the online licence service, which checks a serial number and activation key and
// grants what they license (companies, users, program). It always refuses: no request here is
// ever granted, so every licence check stays closed.
namespace LicenceService
{
    /// <summary>
    /// What a granted licence allows.
    /// </summary>
    public sealed class Licence
    {
        public short Companies { get; set; }
        public short Users { get; set; }
        public ushort Seed { get; set; }
        public short Type { get; set; }
        public ushort Program { get; set; }
    }

    public static class LicenceServiceClient
    {
        /// <summary>
        /// The licence for the serial number (and activation key, where one is given) of the
        /// version, or null with the service's message when it refuses.
        /// </summary>
        public static Licence RequestLicence(int version, string serialNumber, string activationKey, bool subscription, out string message)
        {
            message = string.Format("The licence service refused serial number {0}.", serialNumber);
            return null;
        }
    }
}
