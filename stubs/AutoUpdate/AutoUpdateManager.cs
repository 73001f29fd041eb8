// Stand-in for the shared auto-update service that products register with and ask for updates.
// Registrations are kept in a text file (one "product id<TAB>version<TAB>key file<TAB>period" a
// line) in the user's local application data folder, under AutoUpdate; no update is ever waiting.
using System;
using System.IO;
using System.Linq;

namespace Sage.Central.AutoUpdateManager
{
    public enum Command
    {
        RUN,
        REGISTER,
    }

    public class Entity
    {
        public Command Command { get; set; }
        public string ProductId { get; set; }
        public string Version { get; set; }
        public string Culture { get; set; }
        public string SerialNumber { get; set; }
        public string KeyFile { get; set; }
        public TimeSpan AutoUpdatePeriod { get; set; }
    }

    public sealed class AutoUpdateManager
    {
        /// <summary>
        /// The exit code of a run that found no update.
        /// </summary>
        public const int NoUpdateAvailable = 0;

        private static readonly AutoUpdateManager _instance = new AutoUpdateManager();

        private AutoUpdateManager()
        {
        }

        public static AutoUpdateManager Instance
        {
            get { return _instance; }
        }

        public static string RegistrationsFilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AutoUpdate", "registrations.txt"); }
        }

        public int RunAutoUpdate(Entity entity)
        {
            return NoUpdateAvailable;
        }

        public bool IsRegisteredForAutoUpdates(Entity entity)
        {
            return File.Exists(RegistrationsFilePath)
                && File.ReadAllLines(RegistrationsFilePath).Any(line => line.Split('\t')[0] == entity.ProductId);
        }

        public void RegisterForAutoUpdates(Entity entity)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(RegistrationsFilePath));
            File.AppendAllText(RegistrationsFilePath, string.Join("\t", entity.ProductId, entity.Version, entity.KeyFile, entity.AutoUpdatePeriod) + Environment.NewLine);
        }
    }
}
