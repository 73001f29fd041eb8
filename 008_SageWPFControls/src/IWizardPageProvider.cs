/*
 * Contract for supplying wizard pages as controls, their progress step items and an icon, and for
 * removing a page by string.
 */
using Sage.WPF.Controls.Progress;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Sage.WPF.Controls
{
    public interface IWizardPageProvider
    {
        ObservableCollection<IProgressViewModel> ProgressItems { get; }
        ObservableCollection<Control> Pages { get; }
        string Icon { get; }
        void RemovePage(string v);
    }
}
