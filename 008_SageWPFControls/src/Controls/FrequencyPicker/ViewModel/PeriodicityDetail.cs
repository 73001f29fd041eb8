/*
 * Pairs a Periodicity with the text shown for it in lists.
 */
namespace Sage.WPF.Controls.Controls.FrequencyPicker.ViewModel
{
    public class PeriodicityDetail
    {
        public Periodicity Periodicity { get; set; }
        public string Description { get; set; }
    }
}
