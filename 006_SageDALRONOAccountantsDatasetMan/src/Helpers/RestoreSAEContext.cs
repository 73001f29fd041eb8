using System.IO;
using System.Linq;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// Holds what a restore of an .SAE file needs. The restore mode is fixed when the context is
    /// constructed.
    /// </summary>
    public class RestoreSAEContext : IRestoreSAEContext
    {
        private ICompanyInfo _companyInfoToRestore;
        private IAccountantLinkExportFileHelper _helper;
        private RestoreMode _restoreMode;

        public RestoreSAEContext (ICompanyInfo companyInfoToRestore, IAccountantLinkExportFileHelper helper)
        {
            this._companyInfoToRestore = companyInfoToRestore;
            
            // Just use this to allow for test scenarios, e.g. mock.
            this._helper = helper;

            // Determine restore mode from presence of SETUP.DTA file in AccData folder (So we know whether its empty or has a company)
            string setupDtaPath = Path.Combine(this._companyInfoToRestore.ACCDATAPath, "Setup.dta");
            // Checked once here. A Setup.dta created or removed after construction does not change
            // the mode.
            this._restoreMode = File.Exists(setupDtaPath) ? RestoreMode.Overwrite : RestoreMode.New;

        }

        ICompanyInfo IRestoreSAEContext.CompanyInfo
        {
            get { return this._companyInfoToRestore; }
        }

        IAccountantLinkExportFileHelper IRestoreSAEContext.Helper
        {
            get { return this._helper; }
        }

        RestoreMode IRestoreSAEContext.RestoreMode
        {
            get { return this._restoreMode; }
        }
    }
}
