using System.Resources;
using System.Runtime.CompilerServices;

namespace InstallerUI.Resources
{
    /// <summary>
    /// The strings of Resource1.resx, each property named after its resource.
    /// </summary>
    public class Resource1
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(Resource1));

        private static string Get([CallerMemberName] string name = null)
        {
            return ResourceManager.GetString(name);
        }

        public static string btn_back => Get();
        public static string btn_next => Get();
        public static string btn_install => Get();
        public static string btn_close => Get();
        public static string btn_launch => Get();
        public static string btn_restartlater => Get();
        public static string btn_restartnow => Get();
        public static string cache_package_error => Get();
        public static string default_failed_link => Get();
        public static string default_installfolder_format => Get();
        public static string InstallPathPreviousVersion => Get();
        public static string InstallPathCurrentVersion => Get();
        public static string launch_path => Get();
        public static string download_here => Get();
        public static string error_product_version => Get();
        public static string nonadmin_error => Get();
        public static string minimum_ram => Get();
        public static string minimum_ram_64 => Get();
        public static string minimum_cpu => Get();
        public static string minimum_hdd => Get();
        public static string number_one_point => Get();
        public static string number_two_point => Get();
        public static string number_three_point => Get();
        public static string progress_initialising => Get();
        public static string progress_header_install => Get();
        public static string progress_header_repair => Get();
        public static string progress_header_uninstall => Get();
        public static string succeeded_header_install => Get();
        public static string succeeded_header_repair => Get();
        public static string succeeded_header_uninstall => Get();
        public static string succeeded_message_install => Get();
        public static string succeeded_message_repair => Get();
        public static string succeeded_message_uninstall => Get();
        public static string succeeded_message_restart => Get();
        public static string succeeded_message_restart2 => Get();
    }
}
