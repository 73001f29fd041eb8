/*
 * Tests that FrequencyPickerViewModel, once SetupDataSource has filled its lists, reflects a
 * Frequency it is given and writes the user's later choices back into that same object. Other
 * tests check the periodicities and time intervals offered, the fallback for hourly intervals, and
 * that the constructor taking only a periodicity and a time refuses Daily.
 */
using System;
using System.Linq;
using Sage.WPF.Controls.Controls.FrequencyPicker.ViewModel;
using Xunit;

namespace WpfControls.Tests
{
    public class FrequencyTests
    {
        [Fact]
        public void PickerChoicesAreWrittenIntoTheFrequency()
        {
            // As FrequencyPickerView does on load, then as its combo boxes do.
            var viewModel = new FrequencyPickerViewModel();
            viewModel.SetupDataSource();
            var frequency = new Frequency(Periodicity.Weekly, new TimeSpan(9, 30, 0), DayOfWeek.Tuesday, 15, 3);
            // The assertion at the end compares this local instance, so the test holds only if the
            // view model edits the object it was given in place.
            viewModel.Frequency = frequency;

            Assert.Equal("Week", viewModel.Periodicity.Description);
            Assert.True(viewModel.WeekView);
            Assert.Equal("09:30", viewModel.TimeInterval);

            // Picks the entry by its description from the list SetupDataSource built; Single
            // throws if "Month" is missing or appears twice.
            viewModel.Periodicity = viewModel.Periodicities.Single(p => p.Description == "Month");
            viewModel.DayOfMonth = "31";
            viewModel.TimeInterval = "14:00";
            viewModel.DayOfWeek = "Friday";

            Assert.True(viewModel.MonthView);
            Assert.False(viewModel.WeekView);
            // The hours interval of 3 survives the edits, and a day of month of 31 is taken as
            // given.
            Assert.Equal(new Frequency(Periodicity.Monthly, new TimeSpan(14, 0, 0), DayOfWeek.Friday, 31, 3), frequency);
        }

        // Time is never offered; hourly only when allowed. Each entry shows its description.
        [Theory]
        [InlineData(true, "Hour(s),Day,Week,Month")]
        [InlineData(false, "Day,Week,Month")]
        public void PeriodicitiesOfferedWithTheirDescriptions(bool allowHours, string expected)
        {
            var viewModel = new FrequencyPickerViewModel { AllowHourPeriodicity = allowHours };
            viewModel.SetupDataSource();

            Assert.Equal(expected, string.Join(",", viewModel.Periodicities.Select(p => p.Description)));
            // There are 48 entries and 23:30 is the last, which half-hour steps over one day would
            // give.
            Assert.Equal(48, viewModel.TimeIntervals.Count);
            Assert.Equal("23:30", viewModel.TimeIntervals.Last());
        }

        // Only an interval from the list is taken; anything else falls back to one hour.
        [Theory]
        [InlineData("6", 6u)]
        [InlineData("5", 1u)]
        [InlineData("six", 1u)]
        public void HourlyIntervalMustBeOneOfTheList(string chosen, uint expected)
        {
            var viewModel = new FrequencyPickerViewModel();
            viewModel.SetupDataSource();
            // The starting interval of 12 differs from both outcomes, so the test can tell a taken
            // "6" and the fallback to 1 apart from an unchanged value.
            viewModel.Frequency = new Frequency(Periodicity.Hourly, TimeSpan.Zero, DayOfWeek.Monday, 1, 12);

            // "5" parses as a number yet still falls back to 1, so the value must be one of the
            // offered intervals, not just a valid number.
            viewModel.HourlyInterval = chosen;

            Assert.Equal(expected, viewModel.Frequency.HoursInterval);
        }

        [Fact]
        public void TimeOnlyFrequencyRefusesOtherPeriodicities()
        {
            Assert.Throws<ArgumentException>(() => new Frequency(Periodicity.Daily, TimeSpan.Zero));
        }
    }
}
