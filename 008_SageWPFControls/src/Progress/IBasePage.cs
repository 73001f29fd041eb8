/*
 * Contract for a numbered page that can validate itself and be made active.
 */
namespace Sage.WPF.Controls.Progress
{
    public interface IBasePage
    {
        int PageNumber { get; }
        bool Validate();
        void Active();
    }
}
