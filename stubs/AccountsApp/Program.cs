// Stand-in for the accounting application program (one copy per installed version, laid out by
// the stand-in installation in stubs/AccountsSetup). It finds its version from the registry entry
// whose Program value is its own path, records the version and the dataset it was asked to open
// as a line appended to launches.log beside it, prints the line, and then stays running for the
// number of seconds in the environment variable ACCOUNTS_APP_SECONDS (default 0).
using System;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace AccountsApp
{
    internal static class Program
    {
        private const string AccountsRegistryKey = @"Software\Sage\Line 50";

        private static int Main(string[] args)
        {
            string self = typeof(Program).Assembly.Location;
            string line = string.Format("{0:s} version {1} dataset {2}", DateTime.Now, FindOwnVersion(self) ?? "unknown",
                args.Length > 0 ? string.Join(" ", args) : "(none)");
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(self), "launches.log"), line + Environment.NewLine);
            Console.WriteLine(line);
            int seconds;
            if (int.TryParse(Environment.GetEnvironmentVariable("ACCOUNTS_APP_SECONDS"), out seconds))
            {
                Thread.Sleep(TimeSpan.FromSeconds(seconds));
            }
            return 0;
        }

        private static string FindOwnVersion(string self)
        {
            using (RegistryKey accounts = Registry.LocalMachine.OpenSubKey(AccountsRegistryKey))
            {
                foreach (string version in accounts?.GetSubKeyNames() ?? new string[0])
                {
                    using (RegistryKey key = accounts.OpenSubKey(version))
                    {
                        if (string.Equals(key.GetValue("Program") as string, self, StringComparison.OrdinalIgnoreCase))
                        {
                            return version;
                        }
                    }
                }
            }
            return null;
        }
    }
}
