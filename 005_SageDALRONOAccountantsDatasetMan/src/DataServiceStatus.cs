/*
 * Status codes for data service calls, with explicit values from 0 to 8. Status_Unsupported is
 * zero, so it is the default value of the enum.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum DataServiceStatus
    {
        Status_Unsupported = 0x00000000,
        Status_Success = 0x00000001,
        Status_ConnectionError = 0x00000002,
        Status_AccessDenied = 0x00000003,
        Status_DatabaseError = 0x00000004,
        Status_NotConnected = 0x00000005,
        Status_NotFound = 0x00000006,
        Status_SettingsError = 0x00000007,
        Status_ServiceError = 0x00000008,
    }
}
