/*
 * Hosts a frequency picker whose state lives in a FrequencyPickerViewModel created in the
 * constructor. The dependency properties carry host settings into that view model. On Loaded, the
 * settings, the generated lists and the Frequency are pushed in a fixed order, and later Frequency
 * assignments are forwarded by OnFrequencyChanged. The view and view model hold the same Frequency
 * instance, so edits made through the view model's setters are visible here without a property
 * change. A private flag keeps the day-of-month message from appearing while values are pushed
 * from code.
 */
using Sage.WPF.Controls.Controls.FrequencyPicker.ViewModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Sage.WPF.Controls.Controls.FrequencyPicker.View
{
    /// <summary>
    /// Interaction logic for FequencyPickerView.xaml
    /// </summary>
    public partial class FrequencyPickerView : UserControl
    {
        #region DepedencyObjects
        /// <summary>
        /// Changes are forwarded to the view model by OnFrequencyChanged. With no default value it
        /// stays null until Loaded assigns one, unless the host sets it.
        /// </summary>
        public static readonly DependencyProperty FrequencyProperty = DependencyProperty.Register("Frequency", typeof(Frequency), typeof(FrequencyPickerView),
                                                                        new PropertyMetadata(OnFrequencyChanged));
        /// <summary>
        /// No default: a null value at Loaded means the view model's own list is adopted and
        /// published back through this property.
        /// </summary>
        public static readonly DependencyProperty HourlyIntervalsProperty = DependencyProperty.Register("HourlyIntervals", typeof(ObservableCollection<string>), typeof(FrequencyPickerView));

        /// <summary>
        /// Copied into the view model only on Loaded, so later changes here are not picked up.
        /// </summary>
        public static readonly DependencyProperty MinuteIntervalProperty = DependencyProperty.Register("MinuteInterval", typeof(int), typeof(FrequencyPickerView), new PropertyMetadata(30));
        public static readonly DependencyProperty PeriodicityLabelProperty = DependencyProperty.Register("PeriodicityLabel", typeof(string), typeof(FrequencyPickerView), 
                                                                      new PropertyMetadata(Properties.Resources.SyncTheData));
        public static readonly DependencyProperty ShowLabelsProperty = DependencyProperty.Register("ShowLabels", typeof(bool), typeof(FrequencyPickerView), new PropertyMetadata(true));

        /// <summary>
        /// Read into the view model only on Loaded, before the periodicity list is built. When
        /// false, that list leaves out the enum's zero value.
        /// </summary>
        public static readonly DependencyProperty AllowHourPeriodicityProperty = DependencyProperty.Register("AllowHourPeriodicity", typeof(bool), typeof(FrequencyPickerView), new PropertyMetadata(true));

        #endregion

        public Frequency Frequency
        {
            get { return (Frequency) GetValue(FrequencyProperty); }
            set { SetValue(FrequencyProperty, value);}
        }

        /// <summary>
        /// Passes the new value by reference into the view model, whose setter rewrites the
        /// selection strings. The flag is raised so a selection change caused by that rewrite shows
        /// no message, and finally lowers it even if the setter throws. A null value reaches the
        /// view model as null, which then keeps its strings unchanged.
        /// </summary>
        private static void OnFrequencyChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            if (element is FrequencyPickerView view)
            {
                try
                {
                    view.SuppressWarningMessage = true;
                    view.FrequencyPickerViewModel.Frequency = e.NewValue as Frequency;
                }
                finally
                {
                    view.SuppressWarningMessage = false;
                }
            }
        }

        public ObservableCollection<string> HourlyIntervals
        {
            get { return (ObservableCollection<string>) GetValue(HourlyIntervalsProperty); }
            set { SetValue(HourlyIntervalsProperty, value); }
        }

        /// <summary>
        /// Created before InitializeComponent, so it exists by the time the markup or a Frequency
        /// change reaches it.
        /// </summary>
        public FrequencyPickerViewModel FrequencyPickerViewModel { get; set; }

        public int MinuteInterval
        {
            get { return (int) GetValue(MinuteIntervalProperty);}
            set { SetValue(MinuteIntervalProperty, value); }
        }

        public string PeriodicityLabel
        {
            get { return (string)GetValue(PeriodicityLabelProperty); }
            set { SetValue(PeriodicityLabelProperty, value); }
        }

        public bool ShowLabels
        {
            get { return (bool) GetValue(ShowLabelsProperty);}
            set { SetValue(ShowLabelsProperty, value); }
        }

        public bool AllowHourPeriodicity
        {
            get { return (bool) GetValue(AllowHourPeriodicityProperty); }
            set { SetValue(AllowHourPeriodicityProperty, value);}
        }

        public FrequencyPickerView()
        {
            FrequencyPickerViewModel = new FrequencyPickerViewModel();
            InitializeComponent();
        }

        /// <summary>
        /// True while values are pushed into the view model from code; OnDayOfMonthChange stays
        /// silent while it is set.
        /// </summary>
        private bool SuppressWarningMessage { get; set; }

        /// <summary>
        /// Order matters: AllowHourPeriodicity must reach the view model before SetupDataSource
        /// builds the periodicity list, and that list and the hourly interval list must be in place
        /// before a Frequency is assigned, since its setter looks up a matching entry in each.
        /// </summary>
        private void FequencyControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                FrequencyPickerViewModel.AllowHourPeriodicity = AllowHourPeriodicity;
                SuppressWarningMessage = true;
                FrequencyPickerViewModel.SetupDataSource();
                FrequencyPickerViewModel.MinuteInterval = MinuteInterval;
                // A host-supplied list replaces the view model's default of 1, 3, 6 and 12 hours;
                // otherwise that default is published through the dependency property.
                if (HourlyIntervals == null)
                {
                    HourlyIntervals = FrequencyPickerViewModel.HourlyIntervals;
                }
                else
                {
                    FrequencyPickerViewModel.HourlyIntervals = HourlyIntervals;
                }

                // With no Frequency from the host, a Daily default at the current half hour is
                // created. Assigning it to the dependency property also runs OnFrequencyChanged.
                if (Frequency == null)
                {
                    Frequency = FrequencyPickerViewModel.SetDefaultFrequency();
                }
                else
                {
                    FrequencyPickerViewModel.Frequency = Frequency;
                }
            }
            finally
            {
                SuppressWarningMessage = false;
            }
        }


        /// <summary>
        /// Shows an information message when a monthly frequency falls on a day after the 28th, for
        /// example day 31, unless the change came from code. It reads DayOfMonth from the Frequency
        /// instance shared with the view model.
        /// </summary>
        private void OnDayOfMonthChange(object sender, SelectionChangedEventArgs e)
        {
            if (!SuppressWarningMessage)
            {
                if (Frequency?.Periodicity == Periodicity.Monthly)
                {
                    if (Frequency?.DayOfMonth > 28)
                    {
                        MessageWindow.ShowMessage(Properties.Resources.Information, string.Format(Properties.Resources.MonthsHigherThan28, Frequency.DayOfMonth), 
                                                MessageWindowIcon.Type.Information, MessageWindowType.OK, DefaultMessageWindowButton.OkButton, Window.GetWindow(this));
                    }
                }
            }
        }
    }
}
