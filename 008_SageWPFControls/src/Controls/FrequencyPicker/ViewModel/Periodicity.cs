/*
 * Repeat intervals for a frequency picker, with display text in Description attributes; Time has
 * no attribute.
 */
using System.ComponentModel;

namespace Sage.WPF.Controls.Controls.FrequencyPicker.ViewModel
{
    public enum Periodicity
    {
        [Description("Hour(s)")]
        Hourly,
        Time,
        [Description("Day")]
        Daily,
        [Description("Week")]
        Weekly,
        [Description("Month")]
        Monthly
    }
}
