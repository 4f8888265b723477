namespace Zennovik.Core.Domain.Contracts
{
    public interface IJsonEntity
    {
    }

    public interface IJsonEntityType
    {
    }

    public interface IJsonModel
    {
    }

    /// <summary>
    /// The activity that ActivityJob reads from its "ActivityData" JSON.
    /// </summary>
    public class SagaNode
    {
        public Guid TemplateId { get; set; }

        public int ActivityState { get; set; }

        public bool AutoRun { get; set; }

        public Guid CorrelationId { get; set; }
    }

    /// <summary>
    /// Published by ActivityJob when an activity's schedule fires.
    /// </summary>
    public interface IScheduleTriggered
    {
        Guid ActivityId { get; set; }

        Guid InstanceId { get; set; }
    }
}
