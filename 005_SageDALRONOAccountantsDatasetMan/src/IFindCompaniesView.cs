namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    /// <summary>
    /// The view that surfaces functionality provided by the find
    /// Companies controller
    /// </summary>
    public interface IFindCompaniesView:IViewBase
    {
        /// <summary>
        /// onList tells the view whether the company found is already on the list.
        /// </summary>
        void ReportCompany(ICompanyInfo currentCo, bool onList);

        void ReportError(string errorString);

        void ReportDirectory(string dirPath);

        void ReportFinished();

        /// <summary>
        /// The bool result tells the caller whether the dialog was confirmed.
        /// </summary>
        bool LaunchDialog();

        string LastCompanyAdded();
    }
}
