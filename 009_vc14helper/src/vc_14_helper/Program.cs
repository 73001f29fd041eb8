/*
 * Entry point that stops outdated data and control services and turns the result into the process
 * exit code.
 */
using System;
using System.Threading.Tasks;

namespace vc_14_helper;
public class Program
{
    const int ACCOUNTS_MIN_VERSION = 24;
    const int CONTROL_MAX_VERSION_TO_STOP = 26;

    public enum ExitCode
    {
        Success = 0,
        Failure = 1
    }
    private static async Task<int> Main(string[] args)
    {
        // With minimum 24, current 30 and control maximum 26, this targets data services v24 to
        // v29 and control services v24 to v26.
        AccountsServiceStopper serviceStopper = new(new ServiceControllerFactory(), Program.ACCOUNTS_MIN_VERSION, Constants.MajorVersion, Program.CONTROL_MAX_VERSION_TO_STOP);
        // The result is Success (0) only when every targeted service ends up stopped or was not
        // found; otherwise it is Failure (1).
        ExitCode exitCode = await serviceStopper.StopServicesParallel() ? ExitCode.Success : ExitCode.Failure;
        Console.WriteLine("Exit code: " + exitCode.ToString());
        return (int)exitCode;
    }

}
