/*
 * Preset date ranges a picker can offer. Each carries its display text in a Description attribute
 * from System.ComponentModel, and Custom, Multiple and NotSet sit alongside the ranges.
 */
using System.ComponentModel;

namespace Sage.WPF.Controls.Controls.DateRange.Model
{
    /// <summary>
    /// Values are implicit and follow declaration order, from Today as 0 to NotSet as 16, so
    /// reordering the members changes their numbers.
    /// </summary>
    public enum PredefinedDateType
    {
        [Description("Today")]
        Today,

        [Description("Yesterday")]
        Yesterday,

        [Description("Last 7 days")]
        Last7Days,

        [Description("Week to date")]
        WeekToDate,

        [Description("This week")]
        ThisWeek,

        [Description("Last week")]
        LastWeek,

        [Description("Month to date")]
        MonthToDate,

        [Description("Last 30 days")]
        Last30Days,

        [Description("Last month")]
        LastMonth,

        [Description("Year to date")]
        YearToDate,

        [Description("Last 12 months")]
        Last12Months,

        [Description("Last year")]
        LastYear,

        [Description("Custom")]
        Custom,
        
        [Description("Current financial year")]
        CurrentFinancialYear,

        [Description("Prior financial year")]
        PriorFinacialYear,

        [Description("Multiple")]
        Multiple,

        [Description("Not set")]
        NotSet
    }
}
