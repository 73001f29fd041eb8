using System;

namespace Sage.WPF.Controls.Helpers.ValueConverters
{
    /// <summary>
    /// The range of dates the date pickers accept, both ends included.
    /// </summary>
    public static class DatepickerConverter
    {
        public static DateTime EarliestValidDate { get; } = new DateTime(1900, 1, 1);

        public static DateTime LatestValidDate { get; } = new DateTime(2099, 12, 31);
    }
}
