using System.ComponentModel;

namespace Wizard.UI
{
    /// <summary>
    /// NewPage is the Name of the page to go to. Left null, the sheet moves to the next page, or
    /// the previous one for Back; Cancel keeps the current page without raising SetActive.
    /// </summary>
    public class WizardPageEventArgs : CancelEventArgs
    {
        public string NewPage { get; set; }
    }

    public delegate void WizardPageEventHandler(object sender, WizardPageEventArgs e);
}
