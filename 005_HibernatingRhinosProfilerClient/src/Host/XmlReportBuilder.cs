using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using Schema = HibernatingRhinos.Profiler.Integration;

namespace HibernatingRhinos.Profiler.Client.Host
{
	/// <summary>
	/// Writes what the backend collected as the XML report of the command-line mode, in the schema
	/// that CaptureProfilerOutput reads (HibernatingRhinos.Profiler.Integration.Report).
	/// </summary>
	public static class XmlReportBuilder
	{
		public static void Write(BackendBridge backendBridge, string path)
		{
			// The report is built before the file is opened, so a failure while building leaves
			// any earlier file at path untouched.
			var report = Build(backendBridge);
			// File.CreateText overwrites an existing file at path.
			using (var writer = File.CreateText(path))
			{
				new XmlSerializer(typeof(Schema.Report)).Serialize(writer, report);
			}
		}

		public static Schema.Report Build(BackendBridge backendBridge)
		{
			var reports = backendBridge.Reports;
			// A report the backend did not produce stays null here and is left out of the XML, not
			// written as an empty list. Sessions go in Position order, not in the dictionary's
			// order.
			return new Schema.Report
			{
				Sessions = backendBridge.ModelBuilder.Sessions.Values
					.OrderBy(session => session.Position)
					.Select(session => new Schema.Session
					{
						Name = Translate(session.Name),
						StatementCount = Integer(session.Statements.Count),
						Queries = session.GetStatementsSnapshots().Select(ToQuery).ToArray()
					})
					.ToArray(),
				UniqueQueries = reports.UniqueQueries?.GetReportSnapshot().Select(ToQuery).ToArray(),
				ExpensiveQueries = reports.ExpensiveQueries?.GetReportSnapshot().Select(ToQuery).ToArray(),
				QueriesByMethod = reports.QueriesByMethod?.GetReportSnapshot()
					.Select(method => new Schema.Method
					{
						FullName = method.FullName,
						StatementCount = Integer(method.Statements.Sum(statement => statement.Count)),
						Query = method.Statements.Select(ToQuery).ToArray()
					})
					.ToArray(),
				QueriesByUrl = reports.QueriesByUrl?.GetReportSnapshot()
					.Select(url => new Schema.Url
					{
						Uri = url.Url,
						StatementCount = Integer(url.Statements.Sum(statement => statement.Count)),
						Queries = url.Statements.Select(ToQuery).ToArray()
					})
					.ToArray(),
				QueriesByIsolationLevel = reports.QueriesByIsolationLevel?.GetReportSnapshot()
					.Select(level => new Schema.IsolationLevel
					{
						Level = level.IsolationLevel,
						StatementCount = Integer(level.Statements.Sum(statement => statement.Count)),
						Query = level.Statements.Select(ToQuery).ToArray()
					})
					.ToArray(),
				OverallUsage = reports.OverallUsage == null ? null : ToOverallUsage(reports.OverallUsage.GetReportSnapshot())
			};
		}

		/// <summary>
		/// A statement without a duration gets both duration values null, and a null alert list
		/// gives an empty array.
		/// </summary>
		private static Schema.Query ToQuery(StatementSnapshot statement)
		{
			return new Schema.Query
			{
				QueryId = statement.StatementId.ToString(),
				Duration = new Schema.Duration
				{
					DatabaseOnly = Integer(statement.Duration?.InDatabase),
					WithMaterialization = Integer(statement.Duration?.InNHibernate)
				},
				ShortSql = statement.ShortSql,
				FormattedSql = statement.FormattedSql,
				IsCached = statement.IsCached,
				IdDdl = statement.IsDDL,
				RowCount = statement.CountOfRows,
				Alerts = (statement.Alerts ?? Enumerable.Empty<AlertInformation>()).Select(alert => ToAlert(alert, null)).ToArray()
			};
		}

		/// <summary>
		/// An aggregation has no id, row count or alerts. AverageDuration uses the invariant
		/// culture, so it reads "1.5" on any machine.
		/// </summary>
		private static Schema.Query ToQuery(QueryAggregationSnapshot aggregation)
		{
			return new Schema.Query
			{
				Count = Integer(aggregation.Count),
				AverageDuration = aggregation.AverageDuration?.ToString(CultureInfo.InvariantCulture),
				ShortSql = aggregation.ShortSql,
				FormattedSql = aggregation.FormattedSql,
				IsCached = aggregation.Options.HasFlag(SqlStatementOptions.Cached),
				IdDdl = aggregation.Options.HasFlag(SqlStatementOptions.DDL)
			};
		}

		/// <summary>
		/// count is null for a statement's own alerts, so their Count is omitted; only the overall
		/// usage passes a count.
		/// </summary>
		private static Schema.Alert ToAlert(AlertInformation alert, int? count)
		{
			return new Schema.Alert
			{
				Title = Translate(alert.Title),
				Severity = alert.Severity.ToString(),
				HelpTopic = alert.HelpTopic,
				Count = Integer(count)
			};
		}

		/// <summary>
		/// Missing collections become empty arrays, and a missing AverageQueryRowCount is written
		/// as 0, not omitted.
		/// </summary>
		private static Schema.OverallUsage ToOverallUsage(OverallUsageSnapshot usage)
		{
			return new Schema.OverallUsage
			{
				AggregatedEntities = (usage.AggregatedEntities ?? new Dictionary<string, TotalAndAverage>())
					.Select(entity => new Schema.Entity
					{
						Name = entity.Key,
						Total = Integer(entity.Value.Total),
						AveragePerSession = (decimal) entity.Value.Average
					})
					.ToArray(),
				AggregatedAlerts = (usage.AggregatedAlerts ?? new IAggregatedAlertSnapshot[0])
					.Select(alert => ToAlert(alert.Alert, alert.Count))
					.ToArray(),
				AverageEntitiesLoadedPerSession = (decimal) usage.AverageEntitiesLoadedPerSession,
				AverageQueryRowCount = (decimal) (usage.AverageQueryRowCount ?? 0),
				AverageStatementsPerSession = (decimal) usage.AverageStatementsPerSession,
				CountOfSessions = Integer(usage.CountOfSessions),
				NumberOfAlerts = Integer(usage.NumberOfAlerts),
				NumberOfEntitiesTypes = Integer(usage.NumberOfEntitiesTypes),
				NumberOfTransactions = Integer(usage.NumberOfTransactions),
				NumberOfTransactionCommits = Integer(usage.NumberOfTransactionCommits),
				NumberOfTransactionRollbacks = Integer(usage.NumberOfTransactionRollbacks)
			};
		}

		/// <summary>
		/// Names hold placeholders such as [[session]], worded for the edition here as in the user interface.
		/// </summary>
		private static string Translate(string text)
		{
			return text == null ? null : Profile.Current.Translate(text);
		}

		private static string Integer(int? value)
		{
			// Invariant culture keeps the numbers free of local digit grouping or signs; null
			// stays null.
			return value?.ToString(CultureInfo.InvariantCulture);
		}
	}
}
