/*
 * The same wizard contract of a title plus next and previous, here in the Wizard.View namespace.
 */
namespace Sage.WPF.Controls.Wizard.View
{
    public interface IWizardControl2
    {
        string WizardTitle { get; set; }

        void OnNext();
        void OnPrevious();

    }

}
