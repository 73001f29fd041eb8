using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Controllers
{
    public sealed partial class ListCompaniesController
    {
        /// <summary>
        /// Restores the export into the context's company, passing the helper's progress on to the
        /// view while it runs.
        /// </summary>
        private void RestoreSAEFile(IRestoreSAEContext context)
        {
            var helper = context.Helper;
            helper.OnSetProgress += OnSetProgress;
            helper.OnSetProgressText += OnSetProgressText;

            helper.Restore(context);

            helper.OnSetProgress -= OnSetProgress;
            helper.OnSetProgressText -= OnSetProgressText;
        }
    }
}
