using System.Windows.Input;

namespace Sage.WPF.Controls.Wizard.ViewModel
{
    /// <summary>
    /// Encapsulates the set of properties which control the visibility, defaulting
    /// and enablement state of the wizard buttons.
    /// </summary>
    public interface IWizardNavigation
    {
        /// <summary>
        /// Can* flags enable a button, Has* flags show it.
        /// </summary>
        bool CanNext { get; set; }
        bool HasNext { get; set; }
        bool CanPrevious { get; set; }
        bool HasPrevious { get; set; }
        bool Finished { get; set; }
        bool CanCancel { get; set; }
        bool HasCancel { get; set; }

        /// <summary>
        /// These commands run when the matching Can flag changes.
        /// </summary>
        ICommand CanNextValueChangedCommand { get; set; }

        ICommand CanPreviousValueChangedCommand { get; set; }

        ICommand CanCancelValueChangedCommand { get; set; }
    }
}
