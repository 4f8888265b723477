/*
 * Correlated message contract for one job slot that carries its state and status ids, owner and
 * consent ids, booking links, schedule inputs such as cron expression, interval, start, end and
 * duration, and flags that classify the item.
 */
namespace Zennovik.Core.Component.StateMachines
{
    using MassTransit;

    public interface IInitializeJobSlot : CorrelatedBy<Guid>
    {
        int CurrentState { get; set; }

        Guid? CurrentStatusId { get; set; }

        Guid? CurrentCommStatusId { get; set; }

        Guid? ParentCorrelationalId { get; set; }

        Guid? TrackingNumber { get; set; }

        bool IsActive { get; set; }

        bool Default { get; set; }

        bool IsBin { get; set; }

        bool Deleted { get; set; }

        int IdentificationNo { get; set; }

        Guid? ProposerConsentId { get; set; }

        Guid? ProposerId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset job id arrives as Guid.Empty rather than null.
        /// </summary>
        Guid JobId { get; set; }

        Guid? UserCalendarBookingId { get; set; }

        Guid? BusinessDiaryBookingId { get; set; }

        bool IsApparatus { get; set; }

        bool IsBanked { get; set; }

        string HLCTimeZone { get; set; }

        Guid ServiceHourId { get; set; }

        /// <summary>
        /// A DateTimeOffset, unlike the DateTime start and end fields, so it keeps its UTC offset
        /// with the value.
        /// </summary>
        DateTimeOffset TimeFloat { get; set; }

        bool IsStartEndLocation { get; set; }

        Guid ClientConsentId { get; set; }

        Guid? ClientId { get; set; }

        bool AutoRun { get; set; }

        int? EntityConsentKey { get; set; }

        bool IsMainEntity { get; set; }

        string CronExpression { get; set; }

        int? Interval { get; set; }

        Guid WeekNumberOfCenturyId { get; set; }

        Guid PrivacyPolicyId { get; set; }

        Guid? ActionId { get; set; }

        Guid? EventId { get; set; }

        Guid? ActivityId { get; set; }

        Guid? ContractId { get; set; }

        DateTime? StartDateTime { get; set; }

        DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Duration, slot count, delay and shift count are all nullable, so each one can be absent
        /// independently of the start and end times.
        /// </summary>
        TimeSpan? TimeDuration { get; set; }

        int? NumberOfSlots { get; set; }

        bool IsAccount { get; set; }

        bool IsGoods { get; set; }

        bool IsService { get; set; }

        bool IsProduct { get; set; }

        TimeSpan? Delay { get; set; }

        int? NumberOfShifts { get; set; }
    }
}
