namespace Wizard.UI
{
    /// <summary>
    /// A wizard page with a banner across its top.
    /// </summary>
    public partial class InternalWizardPage : WizardPage
    {
        public InternalWizardPage()
        {
            InitializeComponent();
        }
    }
}
