using System.Threading.Tasks;

namespace Sage.WPF.Controls.ViewModel
{
    /// <summary>
    /// Provides a mechanism to perform asynchronous initialization logic for a view model
    /// </summary>
    public interface IViewModel
    {
        /// <summary>
        /// Performs the initial loading process for a view model.
        /// </summary>
        /// <returns>A task for asynchronous completion.</returns>
        Task OnLoadedAsync();
    }
}
