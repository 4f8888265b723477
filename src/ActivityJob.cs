/*
 * Runs as a Quartz job that deserializes the activity node stored in the job data, logs its
 * identifiers, and publishes a schedule-triggered event on the MassTransit bus so that other
 * components can react to the firing schedule.
 */
using MassTransit;
using Microsoft.Extensions.Logging;
using Quartz;
using Quartz.Logging;
using System.Threading.Tasks;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Contracts;
using ILogger = Microsoft.Extensions.Logging.ILogger;


namespace Zennovik.Core.Component;

public class ActivityJob : IJob
{
    readonly IBus _bus;
    private readonly ILogger<ActivityJob> _logger;

    public ActivityJob(IBus bus, ILogger<ActivityJob> logger)
    {
        _bus = bus;
        _logger = logger;
    }

    public async Task Execute(IJobExecutionContext context)
    {
        // Requires an "ActivityData" string in the merged job data map; a missing key leaves data null.
        var data = context.MergedJobDataMap.GetString("ActivityData").Deserialize<SagaNode>(ignoreCase: true);
        // Writes a tab-separated column header, and the next call writes the matching row of
        // values.
        _logger.LogInformation(" ActivityId \t ActivityState \t AutoRun \t CorrelationId ");

        // The node's TemplateId is logged as ActivityId and is published under that name, with
        // CorrelationId sent as InstanceId.
        _logger.LogInformation("{ActivityId}\t{ActivityState}\t{AutoRun}\t{CorrelationId}",
         data.TemplateId, data.ActivityState, data.AutoRun, data.CorrelationId);

        #region   IScheduleTriggered
 
         //	Activity schedule triggered
        await _bus.Publish<IScheduleTriggered>(new{ActivityId=data.TemplateId,InstanceId=data.CorrelationId});
        #endregion
    }
}
