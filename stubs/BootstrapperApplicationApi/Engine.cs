// Stand-in for the WiX bootstrapper-application API (WixToolset.BootstrapperApplicationApi), which
// the package registry here does not serve: what a bootstrapper application sees of the engine
// that runs it. Only the members the installer UI calls.
using System;
using System.IO;
using System.Runtime.CompilerServices;

// The engine stand-in sets Engine and Command and calls Run and the On… methods.
[assembly: InternalsVisibleTo("BurnEngineStandIn")]

namespace WixToolset.BootstrapperApplicationApi
{
    public interface IEngine
    {
        bool ContainsVariable(string name);
        string GetVariableString(string name);
        long GetVariableNumeric(string name);
        /// <summary>Stores the value; with formatted true, its [Name] references are replaced first.</summary>
        void SetVariableString(string name, string value, bool formatted);
        /// <summary>Replaces each [Name] with that variable's value; unknown names give an empty string.</summary>
        string FormatString(string format);
        void Log(LogLevel level, string message);
        void Detect();
        void Plan(LaunchAction action);
        void Apply(IntPtr hwndParent);
        void Quit(int exitCode);
    }

    /// <summary>The command line the bundle was started with.</summary>
    public interface IBootstrapperCommand
    {
        LaunchAction Action { get; }
        Display Display { get; }
        RelationType Relation { get; }
    }

    public static class BootstrapperApplicationData
    {
        /// <summary>The bundle's data file, which the bundle lays beside the bootstrapper application.</summary>
        public static FileInfo DefaultFile
        {
            get { return new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BootstrapperApplicationData.xml")); }
        }
    }

    public enum LaunchAction { Layout, Uninstall, Install, Repair }

    public enum Display { None, Passive, Full }

    public enum RelationType { None, Upgrade }

    /// <summary>An answer to the engine, numbered like the Windows message box results.</summary>
    public enum Result { None = 0, Retry = 4, Ignore = 5, Yes = 6 }

    public enum ApplyRestart { None, RestartRequired }

    public enum LogLevel { Verbose }

    public enum ErrorType { Elevate, ExePackage }
}
