using System;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Listeners;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using Xunit;

namespace Sql.Tests
{
	public class SqlStatementTests
	{
		private static Statement Process(string sql, ProfilerConfiguration configuration = null)
		{
			// Each call uses a fresh builder, so the statement lands in a session of its own.
			var builder = new ReactiveModelBuilder { Configuration = configuration ?? new ProfilerConfiguration() };
			using (var observer = new EventsObserver())
			{
				builder.Attach(observer);
				// The statement arrives with no session-opened message, and the Single() below
				// requires that the builder still files it under one session.
				observer.Publish(new SqlStatementMessage
				{
					RawSql = sql,
					SessionId = new SessionIdHolder { SessionId = Guid.NewGuid().ToString(), ThreadId = "1", Timestamp = DateTime.Now }
				});
				// This waits until the message has been handled before the observer is disposed
				// and the model is read.
				observer.WaitForAllMessages();
			}
			return builder.Sessions.Values.Single().Statements.Single();
		}

		private static readonly string[] ShapeAlerts =
		{
			AlertInformation.TooManyTables.Title, AlertInformation.TooManyNestingSelect.Title,
			AlertInformation.TooManyWhereClauses.Title, AlertInformation.TooManyExpressionsPerWhereClause.Title
		};

		/// <summary>
		/// Only the four shape alerts are kept, in the order of ShapeAlerts, so other alerts and
		/// their order do not affect the comparison.
		/// </summary>
		private static string[] ShapeAlertsOf(Statement statement) =>
			statement.Alerts.Select(alert => alert.Title).Where(ShapeAlerts.Contains).OrderBy(title => Array.IndexOf(ShapeAlerts, title)).ToArray();

		[Fact]
		public void SqlServerStatementIsFormattedSummarizedAndRaisesTheShapeAlertsAtTheLimits()
		{
			// The limits are low, so that one statement raises all four shape alerts.
			var configuration = new ProfilerConfiguration
			{
				MaxNumberOfTablesPerStatement = 3,
				MaxNumberOfNestingSelectStatement = 2,
				MaxNumberOfWhereClausePerStatement = 3,
				MaxNumberOfExpressionsPerWhereClause = 2
			};
			var statement = Process(
				"SELECT o.Id FROM Orders o JOIN Customers c ON c.Id = o.CustomerId JOIN Lines l ON l.OrderId = o.Id " +
				"WHERE o.Id IN (SELECT s.OrderId FROM (SELECT OrderId FROM Shipments WHERE Sent = 1) s WHERE s.OrderId > @p0) " +
				"AND c.Name = @p1 AND l.Qty > 2", configuration);

			// Tables lists the outer FROM and JOIN tables in order. Shipments, which is read only
			// in subqueries, is not listed.
			Assert.Equal(new[] { "Orders", "Customers", "Lines" }, statement.Tables);
			Assert.StartsWith("SELECT ... FROM Orders o JOIN Customers c", statement.ShortSql);
			// FormattedSql breaks lines with Environment.NewLine and writes AS before the alias.
			Assert.Contains(Environment.NewLine + "FROM   Orders AS o", statement.FormattedSql);
			Assert.Equal(ShapeAlerts, ShapeAlertsOf(statement));

			// One below each limit: no shape alert.
			var below = Process("SELECT o.Id FROM Orders o JOIN Lines l ON l.OrderId = o.Id WHERE o.Id IN " +
				"(SELECT OrderId FROM Shipments WHERE Sent = 1) AND l.Qty > 2", configuration);
			Assert.Empty(ShapeAlertsOf(below));
		}

		[Fact]
		public void ShortSqlOfAnInsertSkipsTheSelectThatReadsItsIdentity()
		{
			var statement = Process("INSERT INTO Orders (Id) VALUES (@p0); SELECT SCOPE_IDENTITY()");

			// The short form of an INSERT is its table followed by "...". The trailing
			// SCOPE_IDENTITY select adds no table.
			Assert.Equal("INSERT INTO Orders ...", statement.ShortSql);
			Assert.Equal(new[] { "Orders" }, statement.Tables);
		}

		[Fact]
		public void PagedQueryWithNoSemicolonAfterOffsetIsParsed()
		{
			var statement = Process("SELECT Id FROM Orders ORDER BY Id OFFSET 10 ROWS FETCH NEXT 5 ROWS ONLY");

			// Errors holds the parser's message, and passing it to the assert shows that message
			// on failure.
			Assert.True(string.IsNullOrEmpty(statement.Errors), statement.Errors);
			Assert.Equal(new[] { "Orders" }, statement.Tables);
			Assert.Contains("OFFSET 10 ROWS FETCH NEXT 5 ROWS ONLY", statement.FormattedSql);
		}

		[Fact]
		public void SqlTheParserCannotReadIsFormattedCrudely()
		{
			var statement = Process("SELECT `Name` FROM `Orders` WHERE `Note` = 'from a where b' LIMIT 1");

			// The parser cannot read backquoted names, so the fallback breaks lines only before
			// the FROM and WHERE clauses and leaves the same words inside the quoted literal
			// alone.
			Assert.Equal("SELECT `Name`" + Environment.NewLine + "FROM `Orders`" + Environment.NewLine + "WHERE `Note` = 'from a where b' LIMIT 1", statement.FormattedSql);
			Assert.Empty(statement.Tables);
			Assert.Null(statement.StatementsAnalysis);
		}
	}
}
