using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Threading.Tasks;

namespace vc_14_helper;

/// <summary>
/// Builds the target service names once from three version numbers, then stops every match in
/// parallel. A name with no installed service counts as stopped.
/// </summary>
public class AccountsServiceStopper
{
    private const string CONTROL_SERVICE_NAME_PREFIX = "Sage 50 Accounts Control v";
    private const string DATA_SERVICE_NAME_PREFIX = "Sage 50 Accounts Service v";
    private const int SERVICE_STOP_TIMEOUT_SECONDS = 15; 
    private int AccountsMinVersion { get; }
    private int AccountsCurrentVersion { get; }
    private int ControlMaxVersionToStop { get; }
    private IServiceControllerFactory ServiceControllerFactory { get; }
    public IList<string> SelsaTia { get; }
    private IList<IServiceController> ExistingServices { get; }
    public AccountsServiceStopper(IServiceControllerFactory serviceControllerFactory, int accountsMinVersion, int accountsCurrentVersion, int controlMaxVersionToStop)
    {
        ServiceControllerFactory = serviceControllerFactory;
        AccountsMinVersion = accountsMinVersion;
        AccountsCurrentVersion = accountsCurrentVersion;
        ControlMaxVersionToStop = controlMaxVersionToStop;
        // Must follow the three version assignments, because GetSelsaTia reads them.
        SelsaTia = GetSelsaTia();
        // Services are listed only once, here. A service installed after construction is not found
        // and is reported as stopped.
        ExistingServices = GetExistingServices();
    }
    private IList<IServiceController> GetExistingServices()
    {
        return ServiceControllerFactory.GetServices();
    }
    private IList<string> GetSelsaTia()
    {
        List<string> serviceNames = new List<string>();

        // Example: min 24 and current 30 give a range of 6, so the names are the prefix plus 24
        // through 29. If current is equal to or below min, no data services are added.
        int dataSvcRange = AccountsCurrentVersion - AccountsMinVersion;
        if (dataSvcRange > 0) // Only add this information if AccountsCurrentVersion > AccountsMinVersion.
        { // AccountsCurrentVersion should always be the current version of whats installing to prevent trigger of upgrade on subsequent runs.
            // DataSvcAccountsCurrentVersion --> data service names from AccountsMinVersion up to, but excluding, AccountsCurrentVersion
            string[] dataSvcAccountsCurrentVersion = Enumerable.Range(AccountsMinVersion, dataSvcRange).Select(v => string.Format("{0}{1}", DATA_SERVICE_NAME_PREFIX, v)).ToArray();
            serviceNames.AddRange(dataSvcAccountsCurrentVersion);
        }

        // The upper bound is inclusive: min 24 and max 26 give (26-24)+1 = 3, so the names are the
        // prefix plus 24, 25 and 26.
        int ctrlSvcRange = (ControlMaxVersionToStop - AccountsMinVersion) + 1; 
        if (ctrlSvcRange > 0) // if ControlMaxVersionToStop < AccountsMinVersion, ctrlSvcRange <= 0 and no control services selected.   
        { // otherwise, control service names are selected from AccountsMinVersion -> ControlMaxVersionToStop, inclusive. 
            // ControlOutdatedSvcs --> all control service names that should be stopped
            string[] controlOutdatedSvcs = Enumerable.Range(AccountsMinVersion, ctrlSvcRange).Select(v => string.Format("{0}{1}", CONTROL_SERVICE_NAME_PREFIX, v)).ToArray();

            serviceNames.AddRange(controlOutdatedSvcs);
        }

        return serviceNames;
    }
    public async Task<bool> StopServicesParallel()
    {
        var stopTasks = new List<Task<bool>>();
        // Stop all services neeed based on min version and current version
        foreach (string serviceName in SelsaTia)
        {
            // Each foreach iteration has its own serviceName, so every task stops a different
            // name.
            stopTasks.Add(Task.Run(() => StopService(serviceName)));
        }
        
        // True only when every task returned true. With no names, WhenAll yields an empty array
        // and the result is true. Any exception not caught in StopService faults WhenAll and is
        // rethrown here.
        return !(await Task.WhenAll(stopTasks)).Any(r => !r);
    }

    private bool StopService(string serviceName)
    {
        bool isStopped = false;
        Console.WriteLine("StopService attempting stop on {0}", serviceName);
        try
        {
            // If two services share the name, only the first one is handled.
            IServiceController? service = ExistingServices.FirstOrDefault(s => s.ServiceName == serviceName);
            if (service != null)
            {
                if (service.Status != ServiceControllerStatus.Stopped) // If Svc found but not stopped, attempt stop and confirm for 15s max.
                {
                    service.Stop();
                    // WaitForStatus throws System.ServiceProcess.TimeoutException, which is not a
                    // System.TimeoutException, so the catch must name that exact type.
                    try
                    {
                        service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(SERVICE_STOP_TIMEOUT_SECONDS));
                    }
                    catch (System.ServiceProcess.TimeoutException)
                    { // Timeout is reported by the status check below.
                    }
                    if (service.Status != ServiceControllerStatus.Stopped)
                    {
                        Console.WriteLine("StopService attempted stop on {0} and didn't complete in specified timeout {1}", serviceName, SERVICE_STOP_TIMEOUT_SECONDS);
                    }
                    else
                    {
                        Console.WriteLine("StopService stopped service {0}", serviceName);
                    }
                }
                else // - svc found and stopped already.
                {
                    Console.WriteLine("StopService service {0} already in a stopped state", serviceName);
                }
                // Both branches above set the result from Status.
                isStopped = service.Status == ServiceControllerStatus.Stopped;
            }
            else // - Svc not found.
            {
                isStopped = true; // There is nothing to stop, if service was not found it doesn't exist which is goal.
                Console.WriteLine("StopService did not find service {0}", serviceName);
            }
        }
        catch (System.InvalidOperationException exp)
        { // Covers when ExistingServices.FirstOrDefault(...).Status or ExistingServices.FirstOrDefault(s => s.ServiceName == serviceName).Stop() throw exception
            Console.WriteLine("StopService threw InvalidOperationException when stopping {0}. Detail: {1}", serviceName, exp.Message); 
        }
        catch (System.ComponentModel.Win32Exception exp)
        { // Covers when ExistingServices.FirstOrDefault(...).Status or ExistingServices.FirstOrDefault(s => s.ServiceName == serviceName).Stop() throw exception
            Console.WriteLine("StopService threw Win32Exception when stopping {0}. Detail: {1}", serviceName, exp.Message);
        }
        // Either caught exception leaves isStopped false, so that service counts as a failure.
        return isStopped;
    }
}
