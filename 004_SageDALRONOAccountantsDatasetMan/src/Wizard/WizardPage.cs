using System.ComponentModel;
using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// A page of a WizardSheet. The sheet raises SetActive each time the page is shown, and
    /// WizardNext or WizardBack when Next or Back is pressed on it.
    /// </summary>
    public class WizardPage : UserControl
    {
        public event CancelEventHandler SetActive;
        public event WizardPageEventHandler WizardNext;
        public event WizardPageEventHandler WizardBack;

        /// <summary>
        /// The sheet showing this page; null until the sheet has loaded its pages.
        /// </summary>
        protected WizardSheet GetWizard()
        {
            return (WizardSheet)FindForm();
        }

        protected void SetWizardButtons(WizardButtons buttons)
        {
            GetWizard().SetWizardButtons(buttons);
        }

        protected void EnableCancelButton(bool enable)
        {
            GetWizard().EnableCancelButton(enable);
        }

        internal void OnSetActive(CancelEventArgs e)
        {
            SetActive?.Invoke(this, e);
        }

        internal void OnWizardNext(WizardPageEventArgs e)
        {
            WizardNext?.Invoke(this, e);
        }

        internal void OnWizardBack(WizardPageEventArgs e)
        {
            WizardBack?.Invoke(this, e);
        }
    }
}
