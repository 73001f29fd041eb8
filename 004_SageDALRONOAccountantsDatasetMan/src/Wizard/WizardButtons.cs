using System;

namespace Wizard.UI
{
    /// <summary>
    /// The navigation buttons a page enables. Finish takes the place of Next.
    /// </summary>
    [Flags]
    public enum WizardButtons
    {
        None = 0,
        Back = 1,
        Next = 2,
        Finish = 4
    }
}
