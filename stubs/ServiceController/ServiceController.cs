// Stand-in for the Windows service manager (System.ServiceProcess.ServiceController), which these
// machines lack. Its services come from the text file named by the environment variable
// SERVICE_LIST_FILE, one service a line: "name;status", status a ServiceControllerStatus name, and
// ";nostop" after it for a service that ignores Stop. Stop() marks the service stopped in that file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;

namespace System.ServiceProcess;

public enum ServiceControllerStatus
{
    Stopped = 1,
    StartPending = 2,
    StopPending = 3,
    Running = 4,
    ContinuePending = 5,
    PausePending = 6,
    Paused = 7
}

[AttributeUsage(AttributeTargets.All)]
public class ServiceProcessDescriptionAttribute : DescriptionAttribute
{
    public ServiceProcessDescriptionAttribute(string description) : base(description)
    {
    }
}

public class TimeoutException : SystemException
{
    public TimeoutException(string message) : base(message)
    {
    }
}

public class ServiceController
{
    private static readonly object FileLock = new();

    public ServiceController(string serviceName)
    {
        ServiceName = serviceName;
    }

    public string ServiceName { get; set; }

    /// <summary>
    /// Each read goes back to the service list file, so the value is always current; the library's
    /// Status is cached until Refresh is called, and this stub has no Refresh.
    /// </summary>
    public ServiceControllerStatus Status => Find(ReadLines()).Status;

    public static ServiceController[] GetServices()
    {
        return ReadLines().Select(l => new ServiceController(l.Name)).ToArray();
    }

    public void Stop()
    {
        lock (FileLock)
        {
            List<Line> lines = ReadLines();
            Line line = Find(lines);
            if (line.Status == ServiceControllerStatus.Stopped)
            {
                throw new InvalidOperationException($"Cannot stop {ServiceName}: it is not running.");
            }
            line.Status = line.NoStop ? ServiceControllerStatus.StopPending : ServiceControllerStatus.Stopped;
            File.WriteAllLines(ListFile, lines.Select(l => $"{l.Name};{l.Status}" + (l.NoStop ? ";nostop" : "")));
        }
    }

    public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
    {
        DateTime deadline = DateTime.UtcNow + timeout;
        while (Status != desiredStatus)
        {
            if (DateTime.UtcNow >= deadline)
            {
                throw new TimeoutException($"{ServiceName} did not reach {desiredStatus} within {timeout}.");
            }
            Thread.Sleep(250);
        }
    }

    private static string ListFile => Environment.GetEnvironmentVariable("SERVICE_LIST_FILE")
        ?? throw new InvalidOperationException("SERVICE_LIST_FILE names no service list.");

    private Line Find(List<Line> lines)
    {
        return lines.FirstOrDefault(l => l.Name == ServiceName)
            ?? throw new InvalidOperationException($"Service {ServiceName} was not found on this computer.");
    }

    private static List<Line> ReadLines()
    {
        lock (FileLock)
        {
            return File.ReadAllLines(ListFile)
                .Where(l => l.Trim().Length > 0)
                .Select(l => l.Split(';'))
                .Select(p => new Line(p[0].Trim(), Enum.Parse<ServiceControllerStatus>(p[1].Trim(), true), p.Length > 2 && p[2].Trim() == "nostop"))
                .ToList();
        }
    }

    private sealed class Line(string name, ServiceControllerStatus status, bool noStop)
    {
        public string Name { get; } = name;
        public ServiceControllerStatus Status { get; set; } = status;
        public bool NoStop { get; } = noStop;
    }
}
