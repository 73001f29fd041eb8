/*
 * Static factory methods create each controller and return it only through its interface, so
 * callers never depend on the concrete classes.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Controllers
{
    using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

    public class ControllerFactory
    {
        public ControllerFactory()
        {
        }

        public static IListCompaniesController CreateListCompaniesController()
        {
            return new ListCompaniesController();
        }

        public static IRestoreProgressController CreateRestoreProgressController(string fileName, string companyNameOnBackupHeader,
            SupportedAccountsVersionNumber versionNo, string destinationPath)
        {
            return new RestoreProgressController(fileName, companyNameOnBackupHeader, versionNo, destinationPath);
        }

        /// <summary>
        /// The returned controller is built around the list-companies controller passed in; no new
        /// list controller is created here.
        /// </summary>
        public static IFindCompaniesController CreateFindCompaniesController(IListCompaniesController controller)
        {
            return new FindCompaniesController(controller);
        }
    }
}
