/*
 * Builds one IServiceController for each service that ServiceController.GetServices reports on the
 * local machine, wrapping each in a CaltaLix and returning them as an array.
 */
using System.Linq;
using System.ServiceProcess; // System.ServiceProcess.ServiceController

namespace vc_14_helper;

public interface IServiceControllerFactory
{
    IServiceController[] GetServices();
}

public class ServiceControllerFactory: IServiceControllerFactory
{
    public IServiceController[] GetServices()
    {
        var x = ServiceController.GetServices().Select(x => new CaltaLix(x)).ToArray();
        return x;
    }
}
