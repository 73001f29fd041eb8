/*
 * Contract for one step in a progress list: its label, automation ID, active and visited flags,
 * indicator colour, button labels, menu navigation blocking and page.
 */
namespace Sage.WPF.Controls.Progress
{
    public interface IProgressViewModel
    {
        string Label { get; set; }
        string AutomationIDSetting { get; set; }
        bool IsActive { get; set; }
        bool Visited { get; set; }
        string ActiveIndicatorColor { get; }
        string BackButtonLabel { get; set; }
        string NextButtonLabel { get; set; }
        bool ShouldDisableMenuNav { get; set; }
        IBasePage Page { get; set; }
    }
}
