using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using HibernatingRhinos.Profiler.Appender.Messages;
using Xunit;

namespace HibernatingRhinos.Profiler.Appender.Tests
{
    public class WireFormatTests
    {
        [Fact]
        public void Reported_query_reaches_a_listener_as_marker_then_delimited_wrappers()
        {
            var listener = Wire.Listen();
            try
            {
                ProfilerInfrastructure.Initialize(new EntityFrameworkAppenderConfiguration { Port = listener.Port() });
                var statistics = new Statistics();
                // A registered source makes the appender send a Stats wrapper.
                ProfilerIntegration.RegisterStatisticsSource(statistics);
                try
                {
                    CustomQueryReporting.ReportQuery("session-1", "SELECT * FROM Users WHERE Id = @id",
                        new IDataParameter[] { new SqlParameter("id", 42) }, 5, 7, 1);
                    CustomQueryReporting.ReportTransactionCommitted("session-1");

                    var stream = Wire.Accept(listener);
                    Wire.ReadHeader(stream);
                    var query = Wire.ReadEvent(stream, "HibernatingRhinos.Profiler.Appender.CustomReporting");
                    var commit = Wire.ReadEvent(stream, "HibernatingRhinos.Profiler.Appender.CustomReporting.Transactions");

                    Assert.Equal("session-1", query.Message.SessionId);
                    // Each value sits between "[-[" and "]-]"; db time 5, total 7 and row count 1
                    // come from the three numbers passed above.
                    Assert.Equal("SELECT * FROM Users WHERE Id = @id\r\n-- Parameters:\r\n-- @id = [-[42]-] [-[Int32 (0)]-]\r\n" +
                                 "-- db time: 5\r\n-- total time: 7\r\n-- row count: 1\r\n", query.Message.Message);
                    Assert.Equal((int)Level.Debug, query.Message.Level);
                    // The date travels as milliseconds since the Unix epoch; a minute's slack
                    // allows for the round trip.
                    Assert.True(Math.Abs((DateTime.Now - ProfilerChannelHelpersDate(query)).TotalMinutes) < 1);
                    Assert.NotEqual(query.MessageId, commit.MessageId);
                    Assert.True(Guid.TryParse(query.MessageId, out _));
                    Assert.Equal("Transaction committed", commit.Message.Message);

                    MessageWrapper stats;
                    // Other wrappers can come before the statistics, so the loop skips them until
                    // a Stats one arrives.
                    do stats = MessageWrapper.Parser.ParseDelimitedFrom(stream);
                    while (stats.Type != MessageWrapper.Types.MessageType.Stats);
                    Assert.Equal("Factory", stats.Stats.Name);
                    // An array value becomes a list of strings, and a scalar becomes a single
                    // string, such as 3 becoming "3".
                    Assert.Equal(new[] { "a", "b" }, stats.Stats.Items.Single(x => x.Key == "Tables").Value);
                    Assert.Equal("3", stats.Stats.Items.Single(x => x.Key == "Queries").Value.Single());
                }
                finally
                {
                    ProfilerIntegration.UnregisterStatisticsSource(statistics);
                    ProfilerInfrastructure.Shutdown();
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        private class Statistics : IStatisticsSource
        {
            public SessionFactoryStats[] GetStatistics() => new[]
            {
                new SessionFactoryStats { Name = "Factory", Statistics = new Hashtable { { "Queries", 3 }, { "Tables", new[] { "a", "b" } }, { "Unset", null } } }
            };
        }

        private static DateTime ProfilerChannelHelpersDate(MessageWrapper wrapper) =>
            Channels.ProfilerChannelHelpers.UnixEpoch.AddMilliseconds(wrapper.Message.DateAsMillisecondsSinceUnixEpoch);
    }
}
