// Stand-in for the accounting application's installation program. For each version it is given it
// copies the stand-in application (AccountsApp) into <install folder>/<version>, writes the
// version's registry entry (HKLM\Software\Sage\Line 50\<version>: InstallDir, Program, Is64Bit),
// and lays out the version's program-data folder with an empty company list file (COMPANY). With
// --company it also makes an empty company of the first version in that folder and lists it.
//   AccountsSetup.exe <install folder> <version> [<version> ...] [--company <dataset folder>]
using System;
using System.IO;
using Microsoft.Win32;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace AccountsSetup
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: AccountsSetup.exe <install folder> <version> [<version> ...]");
                return 1;
            }
            string company = null;
            int companyArg = Array.IndexOf(args, "--company");
            if (companyArg > 0 && companyArg + 1 < args.Length)
            {
                company = Path.GetFullPath(args[companyArg + 1]);
                Array.Resize(ref args, companyArg);
            }
            string application = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "AccountsApp");
            using (RegistryKey accounts = Registry.LocalMachine.CreateSubKey(AccountsAppHelper.AccountsRegistryKey))
            {
                // The data service is left enabled.
                if (accounts.GetValue("sg50svc_disable") == null)
                {
                    accounts.SetValue("sg50svc_disable", 0, RegistryValueKind.DWord);
                }
                for (int i = 1; i < args.Length; i++)
                {
                    var version = (SupportedAccountsVersionNumber)int.Parse(args[i]);
                    string installFolder = Path.Combine(Path.GetFullPath(args[0]), ((int)version).ToString());
                    string program = Path.Combine(installFolder, "AccountsApp");
                    Directory.CreateDirectory(installFolder);
                    File.Copy(application, program, true);
                    using (RegistryKey key = accounts.CreateSubKey(((int)version).ToString()))
                    {
                        key.SetValue("InstallDir", installFolder);
                        key.SetValue("Program", program);
                        key.SetValue("Is64Bit", 0, RegistryValueKind.DWord);
                    }
                    string dataFolder = FileIOHelper.GetFolderPathToVersionedApplicationDataSageAccounts(version);
                    Directory.CreateDirectory(dataFolder);
                    string companyFile = Path.Combine(dataFolder, "COMPANY");
                    if (!File.Exists(companyFile))
                    {
                        File.WriteAllText(companyFile, string.Empty);
                    }
                    Console.WriteLine("Installed version {0}: program {1}, company list {2}", (int)version, program, companyFile);
                    if (company != null && i == 1)
                    {
                        NewCompanyHelper.CreateCompany(company, version);
                        Console.WriteLine("Company of version {0} made in {1}", (int)version, company);
                    }
                }
            }
            return 0;
        }
    }
}
