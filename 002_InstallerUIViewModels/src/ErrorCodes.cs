/*
 * Turns Windows Installer exit codes into readable messages. Each enum member carries its text in
 * a DescriptionAttribute, and GetDescription finds the member's field by name through reflection
 * and returns that text. An integer code must be cast to the enum before the call.
 */
using System.ComponentModel;
using System.Reflection;

namespace InstallerUI
{
    /// <summary>
    /// Static so that GetDescription can be an extension method, called as code.GetDescription().
    /// </summary>
    public static class ErrorCodes
    {
        /// <summary>
        /// Exit codes of Windows Installer packages.
        /// </summary>
        public enum MSIExecErrorCodes
        {
            [Description("The action completed successfully.")] ERROR_SUCCESS = 0,
            [Description("Access is denied.")] ERROR_ACCESS_DENIED = 5,
            [Description("The data is invalid.")] ERROR_INVALID_DATA = 13,
            [Description("One of the parameters was invalid.")] ERROR_INVALID_PARAMETER = 87,
            [Description("The Windows Installer service could not be accessed.")] ERROR_INSTALL_SERVICE_FAILURE = 1601,
            [Description("The user cancelled the installation.")] ERROR_INSTALL_USEREXIT = 1602,
            [Description("A fatal error occurred during installation.")] ERROR_INSTALL_FAILURE = 1603,
            [Description("The installation was suspended and is incomplete.")] ERROR_INSTALL_SUSPEND = 1604,
            [Description("This action is only valid for products that are installed.")] ERROR_UNKNOWN_PRODUCT = 1605,
            [Description("The installation source for this product is not available.")] ERROR_INSTALL_SOURCE_ABSENT = 1612,
            [Description("Another installation is already in progress.")] ERROR_INSTALL_ALREADY_RUNNING = 1618,
            [Description("The installation package could not be opened.")] ERROR_INSTALL_PACKAGE_OPEN_FAILED = 1619,
            [Description("The installation package is invalid.")] ERROR_INSTALL_PACKAGE_INVALID = 1620,
            [Description("The installation is forbidden by system policy.")] ERROR_INSTALL_PACKAGE_REJECTED = 1625,
            [Description("The installation package is not supported on this platform.")] ERROR_INSTALL_PLATFORM_UNSUPPORTED = 1633,
            [Description("Another version of this product is already installed.")] ERROR_PRODUCT_VERSION = 1638,
            /// <summary>
            /// 3010 is not a failure: the install succeeded and only waits for a restart.
            /// </summary>
            [Description("A restart is required to complete the installation.")] ERROR_SUCCESS_REBOOT_REQUIRED = 3010
        }

        public static string GetDescription(this MSIExecErrorCodes code)
        {
            // ToString gives the member's name, such as ERROR_INSTALL_FAILURE for 1603, which is
            // also its public static field's name; a value with no member, such as 1234, gives
            // "1234", and GetField returns null.
            FieldInfo field = typeof(MSIExecErrorCodes).GetField(code.ToString());
            // Every member above carries a Description, so the attribute is found for any named
            // code.
            return field.GetCustomAttribute<DescriptionAttribute>().Description;
        }
    }
}
