/*
 * Holds the picker's editable state as strings and flags bound by the view, and writes each edit
 * straight back into the current Frequency object. Assigning Frequency fans its fields out into
 * the HourlyInterval, DayOfWeek, TimeInterval, Periodicity and DayOfMonth setters; each stores its
 * string and updates that same Frequency, so those setters require a non-null Frequency.
 * SetupDataSource must run before a Frequency is assigned, because the Periodicity lookup searches
 * the list it builds. Choosing a periodicity switches one of five view flags and the label shown
 * before the time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Sage.WPF.Controls.ViewModel;
using Sage.WPF.Controls.Helpers.Extensions;

namespace Sage.WPF.Controls.Controls.FrequencyPicker.ViewModel
{
    public class FrequencyPickerViewModel : ObservableObject
    {

        #region Fields

        /// <summary>
        /// Shared with the view, which holds the same instance; the setters below change it in
        /// place.
        /// </summary>
        private Frequency _frequency;
        /// <summary>
        /// Replacing the list notifies bindings, but the current HourlyInterval is not checked
        /// again against the new list.
        /// </summary>
        public ObservableCollection<string> HourlyIntervals
        {
            get => _hourlyIntervals;
            set
            {
                _hourlyIntervals = value;
                RaisePropertyChangedEvent("HourlyIntervals");
            }
        }

        /// <summary>
        /// Default choices, used by the view when the host supplies none.
        /// </summary>
        private ObservableCollection<string> _hourlyIntervals = new ObservableCollection<string> {"1", "3", "6", "12"};
        /// <summary>
        /// Raises no change notification for Frequency itself; each derived setter notifies its own
        /// property instead. A null value clears the field and leaves the strings and flags as they
        /// were.
        /// </summary>
        public Frequency Frequency
        {
            get { return _frequency;  }
            set
            {
                _frequency = value;
                if (_frequency != null)
                {
                    // The HourlyInterval setter resets any value not in HourlyIntervals to 1. For
                    // example, a Frequency built by the Time-only constructor has interval 0,
                    // which is not in the default list, so it becomes 1.
                    HourlyInterval = Frequency.HoursInterval.ToString();
                    DayOfWeek = Frequency.DayOfWeek.ToString();
                    // Formats hours and minutes only, so 9:05:30 gives "09:05". The TimeInterval
                    // setter parses that back, which drops the seconds from Frequency.Time.
                    TimeInterval = $@"{_frequency.Time.Hours:00}:{_frequency.Time.Minutes:00}";
                    // Time is never in Periodicities, so a detail object is built for it. Other
                    // values are matched in the list. A value missing from it, such as the zero
                    // value when AllowHourPeriodicity is false or any value before
                    // SetupDataSource, yields null, which leaves the view flags and
                    // Frequency.Periodicity unchanged.
                    if (Frequency.Periodicity == ViewModel.Periodicity.Time)
                    {
                        Periodicity = new PeriodicityDetail() {Periodicity = Frequency.Periodicity, Description = Frequency.Periodicity.ToString()};
                    }
                    else
                    {
                        Periodicity = Periodicities.FirstOrDefault(p => p.Periodicity == Frequency.Periodicity);
                    }
                    DayOfMonth = Frequency.DayOfMonth.ToString();
                }
            }
        }

        private int _minuteInterval = 30;
        public int MinuteInterval
        {
            get { return _minuteInterval; }
            set
            {
                // Only an actual change rebuilds the list, so setting the default 30 again keeps
                // TimeIntervals as SetupDataSource built it.
                if (_minuteInterval != value)
                {
                    _minuteInterval = value;
                    TimeIntervals = new ObservableCollection<string>(GetDayTimeIntervals());
                    RaisePropertyChangedEvent("MinuteInterval");
                    RaisePropertyChangedEvent("TimeIntervals");
                }
            }
        }

        /// <summary>
        /// Plain auto-properties: code that replaces these collections must raise the change event
        /// itself, as SetupDataSource does.
        /// </summary>
        public ObservableCollection<PeriodicityDetail> Periodicities { get; set; } = new ObservableCollection<PeriodicityDetail>();
        public ObservableCollection<string> TimeIntervals { get; set; } = new ObservableCollection<string>();
        public ObservableCollection<string> DaysOfWeeks { get; set; } = new ObservableCollection<string>();
        public ObservableCollection<string> DaysInMonth { get; set; } = new ObservableCollection<string>();


        private PeriodicityDetail _periodicity;
        public PeriodicityDetail Periodicity
        {
            get { return _periodicity;   }
            set
            {
                _periodicity = value;
                RaisePropertyChangedEvent("Periodicity");
                // Runs on every assignment, even of the same detail, writing the periodicity into
                // Frequency and switching the view flags.
                SetPeriodicity();
            }
        }

        private string _timeAtLabel;
        public string TimeAtLabel
        {
            get { return _timeAtLabel; }
            set
            {
                _timeAtLabel = value;
                RaisePropertyChangedEvent("TimeAtLabel");
            }
        }

        private string _timeInterval;
        public string TimeInterval
        {
            get { return _timeInterval; }
            set
            {
                _timeInterval = value;
                // Text that does not parse as a TimeSpan is stored and notified but leaves
                // Frequency.Time unchanged.
                if (TimeSpan.TryParse(_timeInterval, out var timespan))
                {
                    Frequency.Time = timespan;
                }
                RaisePropertyChangedEvent("TimeInterval");
            }
        }

        private string _hourlyInterval;
        public string HourlyInterval
        {
            get { return _hourlyInterval; }
            set
            {
                _hourlyInterval = value;
                RaisePropertyChangedEvent("HourlyInterval");
                // Null, non-numeric or unlisted values fall back to DefaultHourInterval: with the
                // default list, "6" gives 6 but "5" gives 1. _hourlyInterval keeps the string as
                // given.
                if (_hourlyInterval != null && uint.TryParse(_hourlyInterval, out var result) && HourlyIntervals.Contains(value))
                {
                    Frequency.HoursInterval = result;
                }
                else
                {
                    Frequency.HoursInterval = Frequency.DefaultHourInterval;
                }
            }
        }

        private string _dayOfWeek;
        public string DayOfWeek
        {
            get { return _dayOfWeek; }
            set
            {
                _dayOfWeek = value;
                RaisePropertyChangedEvent("DayOfWeek");
                // Enum.TryParse here is case-sensitive; a null or unparsable name leaves
                // Frequency.DayOfWeek unchanged.
                if (_dayOfWeek != null && Enum.TryParse(_dayOfWeek, out DayOfWeek day))
                {
                    Frequency.DayOfWeek = day;
                }
            }
        }

        private bool _hourlyView;
        /// <summary>
        /// Each of the five view flags sets its own field, clears the other four backing fields
        /// directly and notifies all five. After any assignment at most one is true, and assigning
        /// false leaves all five false.
        /// </summary>
        public bool HourlyView
        {
            get { return _hourlyView; }
            set 
            { 
                _hourlyView = value;
                RaisePropertyChangedEvent("HourlyView");
                _dayView = false;
                _weekView = false;
                _monthView = false;
                _timeView = false;
                RaisePropertyChangedEvent("DayView");
                RaisePropertyChangedEvent("WeekView");
                RaisePropertyChangedEvent("MonthView");
                RaisePropertyChangedEvent("TimeView");
            }
        }

        private bool _timeView;
        public bool TimeView
        {
            get { return _timeView;   }
            set
            {
                _timeView = value;
                RaisePropertyChangedEvent("TimeView");
                _dayView = false;
                _weekView = false;
                _monthView = false;
                _hourlyView = false;
                RaisePropertyChangedEvent("DayView");
                RaisePropertyChangedEvent("WeekView");
                RaisePropertyChangedEvent("MonthView");
                RaisePropertyChangedEvent("HourlyView");
            }
        }

        private string _dayOfMonth;

        public string DayOfMonth
        {
            get { return _dayOfMonth;  }
            set
            {
                _dayOfMonth = value;
                RaisePropertyChangedEvent("DayOfMonth");
                // Convert.ToInt32 turns null into 0 and throws FormatException for non-numeric
                // text.
                Frequency.DayOfMonth = Convert.ToInt32(_dayOfMonth);
            }
        }

        /// <summary>
        /// Day, week and month start true together; the first assignment to any view flag leaves at
        /// most one set.
        /// </summary>
        private bool _monthView = true;

        public bool MonthView
        {
            get { return _monthView;  }
            set
            {
                _monthView = value;
                RaisePropertyChangedEvent("MonthView");
                _hourlyView = false;
                _dayView = false;
                _weekView = false;
                _timeView = false;
                RaisePropertyChangedEvent("HourlyView");
                RaisePropertyChangedEvent("WeekView");
                RaisePropertyChangedEvent("DayView");
                RaisePropertyChangedEvent("TimeView");
            }
        }

        private bool _weekView = true;
        public bool WeekView
        {
            get { return _weekView;  }
            set
            {
                _weekView = value;
                RaisePropertyChangedEvent("WeekView");
                _hourlyView = false;
                _dayView = false;
                _monthView = false;
                _timeView = false;
                RaisePropertyChangedEvent("HourlyView");
                RaisePropertyChangedEvent("DayView");
                RaisePropertyChangedEvent("MonthView");
                RaisePropertyChangedEvent("TimeView");
            }
        }

        private bool _dayView = true;
        public bool DayView
        {
            get { return _dayView;   }
            set
            {
                _dayView = value;
                RaisePropertyChangedEvent("DayView");
                _hourlyView = false;
                _weekView = false;
                _monthView = false;
                _timeView = false;
                RaisePropertyChangedEvent("HourlyView");
                RaisePropertyChangedEvent("WeekView");
                RaisePropertyChangedEvent("MonthView");
                RaisePropertyChangedEvent("TimeView");
            }
        }

        /// <summary>
        /// Read only by SetupDataSource, so it must be set before that call to take effect.
        /// </summary>
        public bool AllowHourPeriodicity { get; set; } = true;

        #endregion

        #region METHODS

        /// <summary>
        /// Initializes the data source for the display list
        /// </summary>
        public void SetupDataSource()
        {
            // Builds fresh collections rather than clearing the old ones, then raises change
            // events at the end so bindings pick up the new instances.
            DaysOfWeeks = new ObservableCollection<string>(Enum.GetNames(typeof(DayOfWeek)).ToList());

            //Add All own Periodicities
            Periodicities = new ObservableCollection<PeriodicityDetail>();
            foreach (Periodicity periodicity in Enum.GetValues(typeof(Periodicity)))
            {
                // Skips the enum's zero value when hourly periodicity is not allowed. Time is
                // always left out and appears only when a Frequency already carries it.
                if (periodicity == 0 && !AllowHourPeriodicity)
                {
                    continue;
                }

                if (periodicity != ViewModel.Periodicity.Time)
                {
                    Periodicities.Add(new PeriodicityDetail() {Periodicity = periodicity, Description = periodicity.GetDescription()});
                }
            }


            DaysInMonth = new ObservableCollection<string>();

            // Always offers days 1 to 31 whatever the month's length; the view warns about days
            // above 28.
            for (var count = 1; count <= 31; count++)
            {
                DaysInMonth.Add(count.ToString());
            }

            TimeIntervals = new ObservableCollection<string>(GetDayTimeIntervals());

            RaisePropertyChangedEvent("DaysOfWeeks");
            RaisePropertyChangedEvent("Periodicities");
            RaisePropertyChangedEvent("DaysInMonth");
            RaisePropertyChangedEvent("TimeIntervals");
        }

        /// <summary>
        /// Returns a list of time representations for the day
        /// </summary>
        /// <returns></returns>
        private List<string> GetDayTimeIntervals()
        {
            // Today's midnight serves only as a starting point; the HH:mm format drops the date.
            var now = DateTime.Now;
            var start = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);

            // Integer division: 30 gives 48 entries from 00:00 to 23:30, and 45 gives 32 entries
            // ending at 23:15. Zero throws DivideByZeroException, and a negative interval makes
            // Enumerable.Range throw.
            var count = 1440 / MinuteInterval; //1440 is 60 * 24, the 24 hours in a day

            var timeIntervals =  Enumerable.Range(0, count)
                                            .Select(offset => start.AddMinutes(MinuteInterval * offset));

            List<string> timeIntervalStrings = new List<string>();

            foreach (var datetime in timeIntervals.ToList())
            {
                timeIntervalStrings.Add(datetime.ToString("HH:mm"));
            }
            return timeIntervalStrings;
        }

        /// <summary>
        /// Displays the corresponding view for the periodicity specified
        /// </summary>
        private void SetPeriodicity()
        {
            if (_periodicity != null)
            {
                // Requires a non-null Frequency. The label is reset to At first so that leaving
                // Hourly restores it; only Hourly uses StartingAt.
                Frequency.Periodicity = _periodicity.Periodicity;
                TimeAtLabel = Properties.Resources.At;
                switch (Frequency.Periodicity)
                {
                    case ViewModel.Periodicity.Hourly:
                        HourlyView = true;
                        TimeAtLabel = Properties.Resources.StartingAt;
                        break;
                    case ViewModel.Periodicity.Daily:
                        DayView = true;
                        break;

                    case ViewModel.Periodicity.Weekly:
                        WeekView = true;
                        break;
                    case ViewModel.Periodicity.Monthly:
                        MonthView = true;
                        break;
                    case ViewModel.Periodicity.Time:
                        TimeView = true;
                        break;
                }
            }
        }

        public Frequency SetDefaultFrequency()
        {
            // Rounds down to the half hour, with minute 30 itself mapping to 00: 14:17 and 14:30
            // give 14:00, while 14:31 gives 14:30.
            var hour = DateTime.Now.Hour.ToString("00");
            var minutes = DateTime.Now.Minute <= 30 ? "00" : "30";

            if (TimeSpan.TryParse(hour + ":" + minutes, out var timespan))
            {
                // Goes through the Frequency setter so the strings and view flags follow. It uses
                // today's weekday and day of month with a one-hour interval.
                Frequency = new Frequency(ViewModel.Periodicity.Daily, timespan, DateTime.Today.DayOfWeek, DateTime.Now.Day, 1);
            }

            return Frequency;
        }
        #endregion
    }
}
