using System;

namespace Sage.WPF.Controls.Controls.FrequencyPicker.ViewModel
{
    /// <summary>
    /// Frequency object which contains the frequency that will be needed to execute for a specific database
    /// </summary>
    public class Frequency: IEquatable<Frequency>
    {
        /// <summary>
        /// Used when an hourly interval string is missing or not in the allowed list.
        /// </summary>
        public const int DefaultHourInterval = 1;

        public Frequency(Periodicity periodicity, TimeSpan time, DayOfWeek dayOfWeek, int dayOfMonth,
                         uint hoursInterval)
        {
            Periodicity = periodicity;
            Time = time;
            DayOfWeek = dayOfWeek;
            DayOfMonth = dayOfMonth;
            HoursInterval = hoursInterval;
        }

        /// <summary>
        /// Only the Time periodicity may use this constructor; the other fields get fixed
        /// placeholder values.
        /// </summary>
        public Frequency(Periodicity periodicity, TimeSpan time) 
        {
            if (periodicity != Periodicity.Time)
            {
                throw new ArgumentException(nameof(periodicity));
            }

            Periodicity = periodicity;
            Time = time;
            DayOfWeek = DayOfWeek.Monday;
            DayOfMonth = 1;
            HoursInterval = 0;
        }

        /// <summary>
        /// The periodicity of the frequency
        /// </summary>
        public Periodicity Periodicity { get; set; }

        /// <summary>
        /// The TimeSpan when the frequency will be executed
        /// </summary>
        public TimeSpan Time { get; set; }

        /// <summary>
        /// The DayOfWeek if the frequency is on a weekly basis
        /// </summary>
        public DayOfWeek DayOfWeek { get; set; }

        /// <summary>
        /// The day of the month if the frequency is on a monthly basis
        /// </summary>
        public int DayOfMonth { get; set; }

        /// <summary>
        /// The hour interval of the frequency
        /// </summary>
        public uint HoursInterval { get; set; }

        private const int PrimeNumber = 17;
        /// <summary>
        /// Compares every field; other must not be null.
        /// </summary>
        public bool Equals(Frequency other)
        {
            return DayOfMonth == other.DayOfMonth &&
                   DayOfWeek == other.DayOfWeek  &&
                   Periodicity == other.Periodicity &&
                   Time == other.Time &&
                   HoursInterval == other.HoursInterval;
        }

        /// <summary>
        /// Mixes each field into a running value multiplied by 17, so two frequencies that are
        /// Equal give the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return (((((unchecked(PrimeNumber*PrimeNumber) + Periodicity.GetHashCode())*PrimeNumber
                + Time.GetHashCode())*PrimeNumber)
                + DayOfWeek.GetHashCode())*PrimeNumber
                + DayOfMonth.GetHashCode())*PrimeNumber
                + HoursInterval.GetHashCode();
        }
    }
}
