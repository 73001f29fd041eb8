/*
 * Keeps a date picker within the converter's earliest-to-latest range. Pasted text is cancelled
 * unless it parses as a date in range. On losing focus, an out-of-range or empty date is replaced
 * by the control's DefaultDate when the control allows it. Handlers are hooked in OnAttached and
 * unhooked in OnDetaching, so the two must stay paired.
 */
namespace Sage.WPF.Controls.Controls.DatePicker
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;

    using global::Sage.WPF.Controls.Helpers.ValueConverters;

    using Microsoft.Xaml.Behaviors;

    public class DateRangeBehaviour : Behavior<DatePickerControl>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.LostFocus += OnLostFocus;
            DataObject.AddPastingHandler(AssociatedObject, OnPaste);
        }

        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            // Any paste that has no text format is cancelled outright.
            if (e.DataObject.GetDataPresent(DataFormats.Text))
            {
                try
                {
                    var data = Convert.ToString(e.DataObject.GetData(DataFormats.Text));
                    var isParsable = DateTime.TryParse(data, out var date);
                    if (!isParsable || !IsValid(date))
                    {
                        e.CancelCommand();
                    }
                }
                catch(COMException)
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.LostFocus -= OnLostFocus;
            DataObject.RemovePastingHandler(AssociatedObject, OnPaste);
        }

        protected internal void OnLostFocus(object sender, EventArgs e)
        {
            var datePicker = sender as DatePickerControl;
            // A null SelectedDate counts as invalid, so an empty picker also receives the default.
            if (datePicker != null && !IsValid(datePicker.SelectedDate) && datePicker.IsDefaultDateToBeAppliedOnTabOut)
            {
                datePicker.SelectedDate = datePicker.DefaultDate;
            }
        }

        protected internal bool IsValid(DateTime? dateToVerify)
        {
            var earliestDate = DatepickerConverter.EarliestValidDate;
            var latestDate = DatepickerConverter.LatestValidDate;
            // Both bounds are inclusive: a date equal to EarliestValidDate or LatestValidDate
            // passes.
            return dateToVerify != null && dateToVerify >= earliestDate && dateToVerify <= latestDate;
        }
    }
}
