/*
 * Two enums: the positions of schedule segments, and the kinds of range slot generation, with None
 * as the default.
 */
namespace Zennovik.Core.Component.Services
{
    public enum SegmentPosition
    {
        Time,
        DayOfWeek,
        DayOfMonth,
        Month,
        RangeSlot,
        DayOfYear,
        ExpressionType,
        Year,
    }

    public enum RangeSlotGenerationType
    {
        None,
        YearSlot,
        MonthlySlot,
        DailySlot,
        WeeklySlot,
        CustomSlot,
    }
}
