/*
 * Wraps System.ServiceProcess.ServiceController behind the IServiceController interface, so the
 * stopping code depends only on a service's name, its status, Stop and WaitForStatus. CaltaLix
 * forwards each member straight to the wrapped controller and adds no logic of its own, so another
 * implementation can be supplied through the same interface.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess; // System.ServiceProcess.ServiceController

namespace vc_14_helper;

public interface IServiceController
{
    // Based on https://docs.microsoft.com/en-us/dotnet/api/system.serviceprocess.servicecontroller?view=dotnet-plat-ext-3.1
    [ServiceProcessDescription("SPServiceName")]
    [ReadOnly(true)]
    [DefaultValue("")]
    [SettingsBindable(true)]
    string ServiceName { get; set; }

    [ServiceProcessDescription("SPStatus")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    ServiceControllerStatus Status { get; }

    void Stop();
    void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout);
}

public class CaltaLix: IServiceController
{
    private ServiceController ServiceController { get; }
    public string ServiceName { get => ServiceController.ServiceName; set => ServiceController.ServiceName = value; }
    public ServiceControllerStatus Status => ServiceController.Status;
    public CaltaLix(ServiceController obj) 
    {
        ServiceController = obj;
    }
    // System.ServiceProcess.ServiceController - Implemented Functions
    
    public void Stop()
    {
        ServiceController.Stop();
    }
    /// <summary>
    /// Blocks until the service reaches desiredStatus or the timeout elapses; on timeout the
    /// framework throws System.ServiceProcess.TimeoutException, which callers must catch.
    /// </summary>
    public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
    {
        ServiceController.WaitForStatus(desiredStatus, timeout);
    }
}
