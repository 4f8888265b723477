/*
 * Asynchronously expands a schedule's cron definition into dates between an optional start and an
 * optional end.
 */
namespace Zennovik.Core.Component.Services
{
    using Zennovik.Core.Domain;

    public interface ICalendarService
    {
        Task<List<ExpandedDates>> ExpandCronJob(IScheduleDimension schedule, DateTime? fromDate, DateTime? toDate = default);
    }
}
