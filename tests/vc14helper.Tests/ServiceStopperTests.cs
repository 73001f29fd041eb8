/*
 * Tests the helper that stops versioned accounts services. Main is driven through a temporary list
 * file named by an environment variable. AccountsServiceStopper's list of target names is checked
 * for several version bounds. StopServicesParallel runs against fake controllers from a fake
 * factory, where FakeService plays out each way a stop can end.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading.Tasks;
using vc_14_helper;
using Xunit;

namespace vc14helper.Tests;

public class ServiceStopperTests
{
    private const string Data = "Sage 50 Accounts Service v";
    private const string Control = "Sage 50 Accounts Control v";

    [Theory]
    [InlineData("", 0)]
    [InlineData(";nostop", 1)]
    public async Task MainStopsTargetedServicesThroughTheServiceManager(string lastServiceFlag, int expectedExitCode)
    {
        string list = Path.GetTempFileName();
        File.WriteAllLines(list, new[]
        {
            Data + "24;Running", Data + "29;Running", Data + "30;Running", Control + "25;Stopped", Control + "26;Running" + lastServiceFlag
        });
        // Main is expected to read the path of the service list from this variable.
        Environment.SetEnvironmentVariable("SERVICE_LIST_FILE", list);
        // Main is not public, so it is found by reflection and its Task<int> result is awaited.
        MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)!;

        int exitCode = await (Task<int>)main.Invoke(null, new object[] { Array.Empty<string>() })!;

        // An entry ending in ";nostop" turns the exit code from 0 into 1.
        Assert.Equal(expectedExitCode, exitCode);
        string[] lines = File.ReadAllLines(list);
        // Stops are written back to the file, so 29's line changes to Stopped while 30's stays
        // Running.
        Assert.Contains(Data + "29;Stopped", lines);
        Assert.Contains(Data + "30;Running", lines);
    }

    [Theory]
    [InlineData(24, 30, 26, new[] { 24, 25, 26, 27, 28, 29 }, new[] { 24, 25, 26 })]
    [InlineData(24, 24, 24, new int[0], new[] { 24 })]
    [InlineData(24, 20, 23, new int[0], new int[0])]
    public void BuildsDataNamesBelowCurrentAndControlNamesUpToMax(int min, int current, int max, int[] dataVersions, int[] controlVersions)
    {
        // Example: min 24, current 30, max 26 gives data names for 24 to 29, below current, and
        // control names for 24 to 26, up to max. Current equal to min gives no data names, and a
        // max below min gives no control names.
        var stopper = new AccountsServiceStopper(new FakeFactory(), min, current, max);

        var expected = dataVersions.Select(v => Data + v).Concat(controlVersions.Select(v => Control + v));
        // All data names come before the control names, each group in ascending version order.
        Assert.Equal(expected, stopper.SelsaTia);
    }

    public enum Behaviour { Missing, AlreadyStopped, Stops, TimesOut, ThrowsInvalidOperation, ThrowsWin32 }

    [Theory]
    [InlineData(Behaviour.Missing, true)]
    [InlineData(Behaviour.AlreadyStopped, true)]
    [InlineData(Behaviour.Stops, true)]
    [InlineData(Behaviour.TimesOut, false)]
    [InlineData(Behaviour.ThrowsInvalidOperation, false)]
    [InlineData(Behaviour.ThrowsWin32, false)]
    public async Task ReportsWhetherTheTargetedServiceEndsStopped(Behaviour behaviour, bool expected)
    {
        var factory = new FakeFactory();
        if (behaviour != Behaviour.Missing)
        {
            factory.Services = new IServiceController[] { new FakeService(Data + "24", behaviour) };
        }
        // These bounds target the data service at version 24 only, with no control services, so
        // the single fake is the whole target list.
        var stopper = new AccountsServiceStopper(factory, 24, 25, 23);

        // True when the target ends stopped, which includes when it is missing or already stopped.
        // False on a timeout or on either exception.
        Assert.Equal(expected, await stopper.StopServicesParallel());
    }

    private sealed class FakeFactory : IServiceControllerFactory
    {
        public IServiceController[] Services { get; set; } = Array.Empty<IServiceController>();
        public IServiceController[] GetServices() => Services;
    }

    private sealed class FakeService(string name, Behaviour behaviour) : IServiceController
    {
        public string ServiceName { get; set; } = name;
        public ServiceControllerStatus Status { get; private set; } =
            behaviour == Behaviour.AlreadyStopped ? ServiceControllerStatus.Stopped : ServiceControllerStatus.Running;

        public void Stop()
        {
            if (behaviour == Behaviour.AlreadyStopped) throw new InvalidOperationException("Stop called on a stopped service");
            if (behaviour == Behaviour.ThrowsInvalidOperation) throw new InvalidOperationException("cannot open service");
            if (behaviour == Behaviour.ThrowsWin32) throw new Win32Exception(5);
            // TimesOut leaves the fake at StopPending, so a following wait for Stopped throws.
            Status = behaviour == Behaviour.TimesOut ? ServiceControllerStatus.StopPending : ServiceControllerStatus.Stopped;
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            // This fake does not wait; it checks the status once. The TimeoutException is fully
            // qualified because the using for System also brings System.TimeoutException into
            // scope.
            if (Status != desiredStatus) throw new System.ServiceProcess.TimeoutException("timed out");
        }
    }
}
