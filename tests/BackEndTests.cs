/*
 * Tests the whole program run through its entry point, a handler connected to the bus by type, and
 * case handling in Deserialize. Console output is captured to check the printed ids, and in-memory
 * buses keep every test local.
 */
namespace Zennovik.Core.Component.Tests
{
    using MassTransit;
    using Xunit;
    using Zennovik.Core.Common;
    using Zennovik.Core.Domain.Contracts;

    public class BackEndTests
    {
        public class Note
        {
            public string Text { get; set; }
        }

        [Fact]
        public void ActivityJobPublishesScheduleTriggeredForEachActivity()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Synchronized so that writes from whichever thread resumes the program's awaits go
            // safely into the one StringWriter.
            Console.SetOut(TextWriter.Synchronized(output));
            try
            {
                // The first JSON uses camelCase keys and the second PascalCase, and the assertions
                // expect both to yield their ids.
                typeof(ActivityJob).Assembly.EntryPoint.Invoke(null, new object[]
                {
                    new[]
                    {
                        "{\"templateId\":\"11111111-1111-1111-1111-111111111111\",\"correlationId\":\"22222222-2222-2222-2222-222222222222\"}",
                        "{\"TemplateId\":\"33333333-3333-3333-3333-333333333333\",\"CorrelationId\":\"44444444-4444-4444-4444-444444444444\"}",
                    },
                });
            }
            finally
            {
                // Restored in finally, so a failure inside the program, such as a wait timing out,
                // does not leave Console redirected.
                Console.SetOut(console);
            }

            // The templateId 1111… is expected as ActivityId and the correlationId 2222… as
            // InstanceId.
            Assert.Contains("IScheduleTriggered ActivityId=11111111-1111-1111-1111-111111111111 InstanceId=22222222-2222-2222-2222-222222222222", output.ToString());
            Assert.Contains("IScheduleTriggered ActivityId=33333333-3333-3333-3333-333333333333 InstanceId=44444444-4444-4444-4444-444444444444", output.ToString());
        }

        [Fact]
        public async Task HandlerConnectedByTypeReceivesTheFirstMessage()
        {
            // Repeats Program's registration so this test does not rely on the entry-point test
            // running first.
            ConsumerConvention.Register<DefaultConsumerConvention>();
            var received = new TaskCompletionSource<Note>();
            var bus = Bus.Factory.CreateUsingInMemory(cfg => cfg.ReceiveEndpoint("notes", e =>
            {
                // Handles one message at a time, so the first note is consumed before the second.
                e.ConcurrentMessageLimit = 1;
                // The factory ignores its context, so every handler it creates shares the same
                // received source.
                e.Consumer(typeof(DefaultHandler<Note>), _ => new DefaultHandler<Note>(received));
            }));
            await bus.StartAsync();
            try
            {
                await bus.Publish(new Note { Text = "first" });
                await bus.Publish(new Note { Text = "second" });

                Assert.Equal("first", (await received.Task.WaitAsync(TimeSpan.FromSeconds(10))).Text);
            }
            finally
            {
                await bus.StopAsync();
            }
        }

        [Fact]
        public void DeserializeBindsLowerCaseKeysOnlyWhenIgnoringCase()
        {
            var json = "{\"templateId\":\"11111111-1111-1111-1111-111111111111\"}";

            Assert.Equal(Guid.Parse("11111111-1111-1111-1111-111111111111"), json.Deserialize<SagaNode>(ignoreCase: true).TemplateId);
            // Without ignoreCase the matching is case-sensitive, so the lowercase templateId is
            // skipped and TemplateId stays Guid.Empty.
            Assert.Equal(Guid.Empty, json.Deserialize<SagaNode>().TemplateId);
            // A null string returns default, which is null for the class SagaNode.
            Assert.Null(((string)null).Deserialize<SagaNode>());
        }
    }
}
