/*
 * Sends two kinds of request to the auto-update manager singleton, each built as an entity
 * carrying the same product id, the executing assembly's version and the current culture name.
 * RunAutoUpdate asks the manager to run an update. RegisterForUpdates registers the product's
 * executable with a seven-day update period, but only when the manager reports that the product is
 * not yet registered.
 */
using System;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    public static class AutoUpdateStub
    {
        public static void RunAutoUpdate()
        {
            var entity = new Sage.Central.AutoUpdateManager.Entity();
            entity.Command = Sage.Central.AutoUpdateManager.Command.RUN;
            entity.ProductId = "Sage.UK.DALRONO.Accounts.ADM";
            entity.Version = AssemblyVersion;
            entity.Culture = CultureInfo.CurrentCulture.ToString();
            entity.SerialNumber = "";

            var exitCode = Sage.Central.AutoUpdateManager.AutoUpdateManager.Instance.RunAutoUpdate(entity);
        }

        public static void RegisterForUpdates()
        {
            var entity = new Sage.Central.AutoUpdateManager.Entity();
            entity.Command = Sage.Central.AutoUpdateManager.Command.REGISTER;
            entity.ProductId = "Sage.UK.DALRONO.Accounts.ADM";
            // The key file is the executable inside the install folder that the system helper
            // reports.
            entity.KeyFile = Path.Combine(SystemHelper.GetADMInstallLocation(), "AccountantsDatasetManager.exe");
            entity.Version = AssemblyVersion;
            entity.Culture = CultureInfo.CurrentCulture.ToString();
            entity.SerialNumber = "";
            // Days, hours, minutes, seconds: seven whole days between update checks.
            entity.AutoUpdatePeriod = new TimeSpan(7, 0, 0, 0);
            //Only register if not already
            if (!Sage.Central.AutoUpdateManager.AutoUpdateManager.Instance.IsRegisteredForAutoUpdates(entity))
                Sage.Central.AutoUpdateManager.AutoUpdateManager.Instance.RegisterForAutoUpdates(entity);
        }


        static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
    }
}
