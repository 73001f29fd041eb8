/*
 * Adds two bindable settings to the WPF date picker, and this class only stores them: a flag
 * saying whether a default date is to be applied when the user tabs out, and that default date.
 */
using System;
using System.Windows;

namespace Sage.WPF.Controls.Controls.DatePicker
{
    /// <summary>
    /// Date picker carrying the date that DateRangeBehaviour puts back when an invalid or empty
    /// date is left.
    /// </summary>
    public class DatePickerControl : System.Windows.Controls.DatePicker
    {
        /// <summary>
        /// Registered with a default of false, so a picker applies no default date unless it is set
        /// to true in XAML or code.
        /// </summary>
        public static readonly DependencyProperty IsDefaultDateToBeAppliedOnTabOutProperty = DependencyProperty.Register(
            "IsDefaultDateToBeAppliedOnTabOut", typeof(bool), typeof(DatePickerControl), new PropertyMetadata(false));

        /// <summary>
        /// Defaults to null, which leaves no date to put back until one is set.
        /// </summary>
        public static readonly DependencyProperty DefaultDateProperty = DependencyProperty.Register(
            "DefaultDate", typeof(DateTime?), typeof(DatePickerControl), new PropertyMetadata(null));

        public bool IsDefaultDateToBeAppliedOnTabOut
        {
            get { return (bool)GetValue(IsDefaultDateToBeAppliedOnTabOutProperty); }
            set { SetValue(IsDefaultDateToBeAppliedOnTabOutProperty, value); }
        }

        public DateTime? DefaultDate
        {
            get { return (DateTime?)GetValue(DefaultDateProperty); }
            set { SetValue(DefaultDateProperty, value); }
        }
    }
}
