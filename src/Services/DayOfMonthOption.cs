/*
 * Lists the three day-of-month modes; Any is the default zero value.
 */
namespace Zennovik.Core.Component.Services
{
    public enum DayOfMonthOption
    {
        Any,
        MonthDays,
        Range,
    }
}
