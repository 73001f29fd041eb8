// Stand-in for the WiX Burn engine, the host program that starts a bootstrapper application and
// installs the bundle's packages. It installs nothing: it keeps the bundle's variables, takes the
// bundle's packages from BootstrapperApplicationData.xml, and on Detect, Plan and Apply raises the
// begin, package and complete events for them on a thread of its own, as the real engine does.
// A bundle of the same upgrade family found installed is named by the variable RelatedBundleVersion
// (its version): Detect reports it first, as an upgrade-related bundle.
// What a package does when applied is set per package: its exit code (PackageExitCodes; 0 by
// default, 3010 succeeds and asks for a restart, any other fails the apply) and whether its files
// are in use (FilesInUse; asked again for as long as the application answers Retry).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using WixToolset.BootstrapperApplicationApi;

namespace BurnEngineStandIn
{
    public class Engine : IEngine
    {
        private static readonly XNamespace DataNamespace = "http://wixtoolset.org/schemas/v4/BootstrapperApplicationData";

        private readonly BootstrapperApplication _application;
        private readonly Dictionary<string, string> _variables;
        private readonly List<string> _packages;
        private readonly object _busy = new object();
        private LaunchAction _plannedAction;
        private int _exitCode;

        /// <summary>
        /// Attaches the engine to the application. The command line takes -uninstall, -layout,
        /// -quiet, -passive and Name=Value to set a variable.
        /// </summary>
        public Engine(BootstrapperApplication application, params string[] commandLine)
        {
            _application = application;
            _variables = new Dictionary<string, string>
            {
                { "WixBundleVersion", "1.0.0.0" },
                { "ADMOnly", "0" },
                { "RebootPending", "0" },
                { "INSTALLDIR", System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Ledgerline Desktop") },
                { "ProgramFiles64Folder", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) },
                { "INSTALLACCOUNTSPREVIOUSVERSION", "0" },
            };
            _packages = XDocument.Load(BootstrapperApplicationData.DefaultFile.FullName)
                .Descendants(DataNamespace + "WixPackageProperties")
                .Select(p => (string)p.Attribute("Package")).ToList();

            var command = new Command { Action = LaunchAction.Install, Display = Display.Full, Relation = RelationType.None };
            foreach (string argument in commandLine)
            {
                switch (argument.ToLowerInvariant())
                {
                    case "-uninstall": command.Action = LaunchAction.Uninstall; break;
                    case "-layout": command.Action = LaunchAction.Layout; break;
                    case "-quiet": command.Display = Display.None; break;
                    case "-passive": command.Display = Display.Passive; break;
                    default:
                        int equals = argument.IndexOf('=');
                        if (equals > 0)
                        {
                            _variables[argument.Substring(0, equals)] = argument.Substring(equals + 1);
                        }
                        break;
                }
            }

            application.Engine = this;
            application.Command = command;
        }

        public Dictionary<string, int> PackageExitCodes { get; } = new Dictionary<string, int>();

        public HashSet<string> FilesInUse { get; } = new HashSet<string>();

        public List<string> LogLines { get; } = new List<string>();

        /// <summary>Starts the application, runs it until it returns, and gives its exit code.</summary>
        public static int Run(BootstrapperApplication application, string[] commandLine)
        {
            var engine = new Engine(application, commandLine);
            application.OnStartup(new StartupEventArgs());
            application.Run();
            application.OnShutdown(new ShutdownEventArgs());
            return engine._exitCode;
        }

        public bool ContainsVariable(string name)
        {
            lock (_variables) return _variables.ContainsKey(name);
        }

        public string GetVariableString(string name)
        {
            lock (_variables) return _variables[name];
        }

        public long GetVariableNumeric(string name)
        {
            return long.Parse(GetVariableString(name));
        }

        public void SetVariableString(string name, string value, bool formatted)
        {
            string stored = formatted ? FormatString(value) : value;
            lock (_variables) _variables[name] = stored;
        }

        public string FormatString(string format)
        {
            return Regex.Replace(format, @"\[(\w+)\]", m => ContainsVariable(m.Groups[1].Value) ? GetVariableString(m.Groups[1].Value) : "");
        }

        public void Log(LogLevel level, string message)
        {
            lock (LogLines) LogLines.Add(message);
        }

        public void Detect()
        {
            Start(() =>
            {
                if (ContainsVariable("RelatedBundleVersion"))
                {
                    _application.OnDetectRelatedBundle(new DetectRelatedBundleEventArgs(RelationType.Upgrade, GetVariableString("RelatedBundleVersion")));
                }
                foreach (string package in _packages)
                {
                    _application.OnDetectPackageBegin(new DetectPackageBeginEventArgs());
                    _application.OnDetectPackageComplete(new DetectPackageCompleteEventArgs());
                }
                _application.OnDetectComplete(new DetectCompleteEventArgs(0));
            });
        }

        public void Plan(LaunchAction action)
        {
            Start(() =>
            {
                Log(LogLevel.Verbose, "Plan: " + action);
                _plannedAction = action;
                _application.OnPlanBegin(new PlanBeginEventArgs());
                foreach (string package in _packages)
                {
                    _application.OnPlanPackageBegin(new PlanPackageBeginEventArgs());
                    _application.OnPlanPackageComplete(new PlanPackageCompleteEventArgs());
                }
                _application.OnPlanComplete(new PlanCompleteEventArgs(0));
            });
        }

        public void Apply(IntPtr hwndParent)
        {
            Start(() =>
            {
                _application.OnApplyBegin(new ApplyBeginEventArgs());
                foreach (string package in _packages)
                {
                    _application.OnCachePackageComplete(new CachePackageCompleteEventArgs(package, 0));
                }
                _application.OnCacheComplete(new CacheCompleteEventArgs());

                int status = 0;
                ApplyRestart restart = ApplyRestart.None;
                if (_plannedAction != LaunchAction.Layout)
                {
                    _application.OnExecuteBegin(new ExecuteBeginEventArgs());
                    // Removal runs the packages in reverse order.
                    var packages = _plannedAction == LaunchAction.Uninstall ? Enumerable.Reverse(_packages).ToList() : _packages;
                    for (int i = 0; i < packages.Count && status == 0; i++)
                    {
                        status = Execute(packages[i], (i + 1) * 100 / packages.Count, ref restart);
                    }
                    _application.OnExecuteComplete(new ExecuteCompleteEventArgs());
                }
                _application.OnApplyComplete(new ApplyCompleteEventArgs(status, restart));
            });
        }

        public void Quit(int exitCode)
        {
            _exitCode = exitCode;
        }

        /// <summary>Applies one package and gives its status, the exit code as an HRESULT.</summary>
        private int Execute(string package, int overallPercentage, ref ApplyRestart restart)
        {
            _application.OnExecutePackageBegin(new ExecutePackageBeginEventArgs(package));
            if (FilesInUse.Contains(package))
            {
                ExecuteFilesInUseEventArgs filesInUse;
                do
                {
                    filesInUse = new ExecuteFilesInUseEventArgs(package);
                    _application.OnExecuteFilesInUse(filesInUse);
                } while (filesInUse.Result == Result.Retry);
            }

            int exitCode = PackageExitCodes.TryGetValue(package, out int code) ? code : 0;
            if (exitCode == 3010)
            {
                restart = ApplyRestart.RestartRequired;
                exitCode = 0;
            }
            _application.OnExecuteProgress(new ExecuteProgressEventArgs(100, overallPercentage));

            int status = exitCode == 0 ? 0 : unchecked((int)(0x80070000 | (uint)exitCode));
            if (status != 0)
            {
                string message = $"Package {package} failed with exit code {exitCode}.";
                _application.OnError(new ErrorEventArgs(ErrorType.ExePackage, package, exitCode, message, 0,
                    new[] { message }, Result.None, Result.None));
            }
            _application.OnExecutePackageComplete(new ExecutePackageCompleteEventArgs(package, status));
            return status;
        }

        /// <summary>
        /// Runs the work on a thread of its own, one piece of work at a time. An exception from the
        /// application is logged and ends that piece of work.
        /// </summary>
        private void Start(Action work)
        {
            new Thread(() =>
            {
                lock (_busy)
                {
                    try
                    {
                        work();
                    }
                    catch (Exception e)
                    {
                        Log(LogLevel.Verbose, "Bootstrapper application failed: " + e);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        private class Command : IBootstrapperCommand
        {
            public LaunchAction Action { get; set; }
            public Display Display { get; set; }
            public RelationType Relation { get; set; }
        }
    }
}
