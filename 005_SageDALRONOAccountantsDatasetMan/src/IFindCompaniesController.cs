/*
 * Controller for scanning from a start path to find companies, cancelling the scan, and adding the
 * companies found. CanAddCompanies checks whether a given number may be added.
 */
using System.Collections.Generic;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IFindCompaniesController:IControllerBase
    {
        void StartScan(string startPath);
        void CancelScan();
        void AddCompanies(IList<ICompanyInfo> companiesToAdd);
        bool CanAddCompanies(int numberToAdd);
        string StartPath();
    }
}
