using System.Collections.ObjectModel;
using System.Linq;
using Sage.WPF.Controls.Progress;

namespace Sage.WPF.Controls.ViewModel
{
    /// <summary>
    /// Keeps a wizard's progress steps in step with its current page. ProgressControl calls MoveTo
    /// when a step is clicked; a wizard overrides it to hook its own navigation.
    /// </summary>
    public class WizardViewModel : ObservableObject
    {
        public ObservableCollection<IProgressViewModel> ProgressItems { get; set; } = new ObservableCollection<IProgressViewModel>();

        /// <summary>
        /// Makes the step whose page has the given number the active one and tells that page; a
        /// number no step has changes nothing.
        /// </summary>
        public virtual void MoveTo(int page)
        {
            var target = ProgressItems.FirstOrDefault(item => item.Page?.PageNumber == page);
            if (target == null)
            {
                return;
            }

            foreach (var item in ProgressItems)
            {
                item.IsActive = item == target;
            }

            target.Page.Active();
        }
    }
}
