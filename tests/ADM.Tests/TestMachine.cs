using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ADM.Tests
{
    /// <summary>
    /// The machine every ADM test runs on: a registry of its own (Mono's MONO_REGISTRY_PATH) with
    /// versions 28, 29 and 31 installed by the stand-in installation, and a scratch folder. The
    /// accounts program-data folder is the machine's (CommonApplicationData\Sage); it is removed
    /// afterwards when the tests made it.
    /// </summary>
    public sealed class TestMachine : IDisposable
    {
        public static readonly int[] InstalledVersions = { 28, 29, 31 };

        private readonly string _sageData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sage");
        private readonly bool _sageDataExisted;

        public TestMachine()
        {
            _sageDataExisted = Directory.Exists(_sageData);
            Root = Path.Combine(Path.GetTempPath(), "adm-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            InstallFolder = Path.Combine(Root, "programs");
            var setup = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AccountsSetup.exe"),
                InstallFolder + " " + string.Join(" ", InstalledVersions)) { UseShellExecute = false });
            setup.WaitForExit();
            Assert.Equal(0, setup.ExitCode);
        }

        public string Root { get; private set; }

        public string InstallFolder { get; private set; }

        /// <summary>
        /// A new empty folder under the scratch folder.
        /// </summary>
        public string NewFolder(string name)
        {
            string folder = Path.Combine(Root, Guid.NewGuid().ToString("N").Substring(0, 8), name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
            if (!_sageDataExisted && Directory.Exists(_sageData))
            {
                Directory.Delete(_sageData, true);
            }
        }
    }

    [CollectionDefinition("Machine")]
    public class MachineCollection : ICollectionFixture<TestMachine>
    {
    }
}
