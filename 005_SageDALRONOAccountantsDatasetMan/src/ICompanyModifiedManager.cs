/*
 * Operations on ICompanyModified entries. Lookup and delete match on the GUID and path pair, while
 * add and update take a whole entry.
 */
using System.Collections.Generic;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface ICompanyModifiedManager
    {
        void DeleteCompanyByGuidAndPath(string guid, string path);
        void UpdateCompanyInList(ICompanyModified companyModified);
        void AddCompanyToList(ICompanyModified companyModified);
        ICompanyModified GetCompanyByGuidAndPath(string guid, string path);
        List<ICompanyModified> GetCompanies();
    }
}
