using System;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.Client.Model.Statements;
using HibernatingRhinos.Profiler.Client.SL.Statements;
using Xunit;

namespace UI.Tests
{
	public class StatementModelTests
	{
		private static StatementSnapshot Snapshot(Guid id, int? inDatabase, params AlertInformation[] alerts)
		{
			return new StatementSnapshot
			{
				StatementId = id,
				SessionId = Guid.Empty,
				FormattedSql = "select 1",
				ShortSql = "select 1",
				RawSql = "select 1",
				CountOfRows = new[] { 1 },
				Parameters = new Parameter[0],
				Alerts = alerts,
				Duration = new QueryDuration { InDatabase = inDatabase }
			};
		}

		[Fact]
		public void A_newer_snapshot_replaces_the_statement_only_when_it_differs()
		{
			var id = Guid.NewGuid();
			var model = new StatementModel(Snapshot(id, 5));

			// A snapshot equal to the current one reports no change.
			Assert.False(model.UpdateWith(Snapshot(id, 5)));
			Assert.False(model.HasWarnings);

			// Only the new alert differs, and that alone counts as a change and replaces the
			// alerts.
			Assert.True(model.UpdateWith(Snapshot(id, 5, AlertInformation.SelectNPlusOne)));
			Assert.True(model.HasWarnings);
			Assert.Equal(AlertInformation.SelectNPlusOne.Title, Assert.Single(model.Alerts).Title);
		}

		[Fact]
		public void The_aggregate_duration_is_null_only_where_every_statement_lacks_it()
		{
			var selection = new IStatementModel[]
			{
				new StatementModel(Snapshot(Guid.NewGuid(), null)),
				new StatementModel(Snapshot(Guid.NewGuid(), 5)),
			};

			var duration = selection.Aggregate(x => x.Duration);

			// The null duration is skipped, so the one value 5 remains.
			Assert.Equal(5, duration.InDatabase);
			// Neither snapshot sets this part, so it stays null.
			Assert.Null(duration.InNHibernate);
		}
	}
}
