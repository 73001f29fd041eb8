/*
 * Contract for one wizard page's view model, with DefaultButton naming which button acts as the
 * default. A page exposes its navigation state and owning wizard, its visited, valid, selected and
 * visibility flags, its button captions and category, and whether direct navigation is blocked. It
 * also carries focus commands and asynchronous Next, Previous and Finish handlers that receive the
 * routed event.
 */
using Sage.WPF.Controls.Wizard.View;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Sage.WPF.Controls.Wizard.ViewModel
{
    public enum DefaultButton
    {
        NextButton,
        FinishButton,
        None
    }

    public interface IWizardPageViewModel
    {
        IWizardNavigation WizardNavigation { get; set; }
        IWizardControl2 Wizard { get; set; }
        bool Visited { get; set; }
        bool Valid { get; set; }
        bool BlocksDirectNextNavigation { get; set; }
        bool BlocksDirectPreviousNavigation { get; set; }
        bool UseStepFlowStyle { get; set; }
        bool IsSelected { get; set; }
        bool IsVisible { get; set; }
        string Title { get; set; }
        string Category { get; set; }
        string NextButtonContent { get; set; }
        string PreviousButtonContent { get; set; }
        string FinishButtonContent { get; set; }
        string CancelButtonContent { get; set; }
        /// <summary>
        /// Write-only, unlike the two IsDefault flags below, which can also be read.
        /// </summary>
        DefaultButton DefaultButton { set; }
        bool NextButtonIsDefault { get; set; }
        bool FinishButtonIsDefault { get; set; }
        ICommand FocusedCommand { get; set; }
        ICommand LostFocusCommand { get; set; }
        Task OnNext(RoutedEventArgs e);
        Task OnPrevious(RoutedEventArgs e);
        Task OnFinish(RoutedEventArgs e);
    }
}
