using System;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    public static class SystemHelper
    {
        /// <summary>
        /// The folder this program runs from.
        /// </summary>
        public static string GetADMInstallLocation()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }
    }
}
