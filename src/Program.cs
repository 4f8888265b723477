/*
 * Runs each command-line argument, in order, through an immediately scheduled ActivityJob and
 * prints the IScheduleTriggered message that follows. For each argument a fresh endpoint and
 * TaskCompletionSource are connected, and the job runs with the argument as its ActivityData. The
 * loop waits up to ten seconds for the message, then stops the endpoint.
 */
using MassTransit;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Quartz;
using Zennovik.Core.Component;
using Zennovik.Core.Domain.Contracts;

ConsumerConvention.Register<DefaultConsumerConvention>();

var builder = Host.CreateApplicationBuilder(args);
builder.Services.AddMassTransit(x => x.UsingInMemory());
builder.Services.AddQuartz();
builder.Services.AddQuartzHostedService();

using var host = builder.Build();
await host.StartAsync();

var bus = host.Services.GetRequiredService<IBus>();
var scheduler = await host.Services.GetRequiredService<ISchedulerFactory>().GetScheduler();

// Each argument is one activity's "ActivityData" JSON.
foreach (var activityData in args)
{
    var triggered = new TaskCompletionSource<IScheduleTriggered>();
    var endpoint = bus.ConnectReceiveEndpoint(e => e.Instance(new DefaultHandler<IScheduleTriggered>(triggered)));
    // Waiting for Ready first means a handler is already listening when the job publishes its
    // message.
    await endpoint.Ready;

    var job = JobBuilder.Create<ActivityJob>().UsingJobData("ActivityData", activityData).Build();
    await scheduler.ScheduleJob(job, TriggerBuilder.Create().StartNow().Build());

    var message = await triggered.Task.WaitAsync(TimeSpan.FromSeconds(10));
    Console.WriteLine($"IScheduleTriggered ActivityId={message.ActivityId} InstanceId={message.InstanceId}");

    await endpoint.StopAsync();
}

await host.StopAsync();
