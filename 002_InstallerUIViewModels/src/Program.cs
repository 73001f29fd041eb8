using System;
using BurnEngineStandIn;

namespace InstallerUI
{
    internal static class Program
    {
        /// <summary>
        /// Creates the bootstrapper application and hands it to the engine, which runs it.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            return Engine.Run(new InstallerUIBootstrapper(), args);
        }
    }
}
