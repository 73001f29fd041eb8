/*
 * Checks a dataset folder and launches the matching Accounts version on it. IsValidDataset reads
 * the company info and keeps it in _c. GetVersion, IsVersionInstalled and LaunchAccounts all read
 * _c, so IsValidDataset must return true before any of them runs.
 */
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using System.IO;

namespace Sage.DALRONO.AccountantsDatasetManager.Controllers
{
    public class LaunchCompanyController
    {
        ICompanyInfo _c;
        string _path = string.Empty;

		public LaunchCompanyController(string path)
		{
			Path = path;
		}

		public bool Exists()
        {
			return new DirectoryInfo(Path).Exists;
		}

		public bool IsValidDataset()
        {
            CompanyReaderHelper reader = new CompanyReaderHelper();
            string err = string.Empty;
            // The error text is discarded; a null result alone marks the folder as not a dataset.
            _c = reader.GetCompanyInfo(Path, out err, false, false);
            return _c != null;
		}

		public SupportedAccountsVersionNumber GetVersion()
        {
			return _c.VersionNo;
		}

		public bool IsVersionInstalled()
        {
            var status = AccountsAppHelper.GetInstalledClientManagerStatus();
            var act = status[GetVersion()];
            // Both the client-manager install and a plain install count as installed; any other
            // state gives false.
            if (act.State == ADMAccountsActivatedState.InstalledClientManager || act.State == ADMAccountsActivatedState.Installed)
            {
                return true;
            }

            return false;
		}

		public bool LaunchAccounts()
        {
            return AccountsAppHelper.LaunchAccountsAppForDataset(GetVersion(), Path);
		}
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }


    }
}
