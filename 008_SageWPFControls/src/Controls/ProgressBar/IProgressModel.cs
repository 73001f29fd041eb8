/*
 * Contract for a progress bar's state: text, visibility, value against a maximum and indeterminate
 * mode, plus Step and Reset.
 */
namespace Sage.WPF.Controls.Controls.ProgressBar
{
    public interface IProgressModel
    {
        string Text { get; set; }
        string TextWithCount { get; }
        bool IsVisible { get; set; }
        double Value { get; set; }
        double Maximum { get; set; }
        bool IsIndeterminate { get; set; }
        bool ShowsCountAsText { get; set; }
        void Step();
        void Reset();
    }
}
