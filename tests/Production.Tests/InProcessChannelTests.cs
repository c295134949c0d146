using System;
using System.Collections.Concurrent;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.BackEnd;
using Xunit;

namespace Production.Tests
{
	public class InProcessChannelTests
	{
		/// <summary>
		/// The wire message carries the level as an int.
		/// </summary>
		const int Debug = (int)HibernatingRhinos.Profiler.Appender.Level.Debug;

		/// <summary>
		/// Production mode's transport: the appender's InMemoryChannel feeds the backend that
		/// BackendBridge.StartForProduction hooked to it (the default edition, Entity Framework).
		/// Disposing the bridge unhooks the channel.
		/// </summary>
		[Fact]
		public void InMemoryChannel_feeds_the_backend_started_for_production()
		{
			var channel = new InMemoryChannel();
			using (var bridge = new BackendBridge())
			{
				bridge.StartForProduction();
				// The channel accepts data only once StartForProduction has hooked the backend to
				// it.
				Assert.True(channel.ShouldSendDataToProfiler);

				var messages = new ConcurrentQueue<MessageWrapper>();
				// Timestamps start here and grow by 10 ms per message, which keeps the events in
				// order.
				long ms = 1767268800000;
				foreach (var line in new[]
				{
					new[] { "EntityFramework.Connection", "Connection opened" },
					new[] { "HibernatingRhinos.Profiler.Appender.CustomReporting", "SELECT Id FROM Orders\r\n-- db time: 4\r\n-- row count: 2" },
					new[] { "EntityFramework.Connection", "Connection closed" }
				})
					messages.Enqueue(new MessageWrapper
					{
						Type = MessageWrapper.Types.MessageType.Message,
						Message = new LoggingEventMessage { Logger = line[0], Message = line[1], Level = Debug, SessionId = "s1", ThreadId = "1", DateAsMillisecondsSinceUnixEpoch = ms += 10 }
					});
				channel.Send(messages);
				// The backend processes the messages asynchronously, so this waits before the
				// model is read.
				bridge.EventsObserver.WaitForAllMessages();

				var statement = bridge.ModelBuilder.Sessions.Values.Single().Statements.Single();
				Assert.StartsWith("SELECT Id FROM Orders", statement.RawSql);
				// The 2 comes from the "-- row count: 2" line of the custom-reporting message.
				Assert.Equal(new[] { 2 }, statement.CountOfRows.ToArray());
			}
			// Disposing the bridge unhooks the channel, which then stops accepting data.
			Assert.False(channel.ShouldSendDataToProfiler);
		}
	}
}
