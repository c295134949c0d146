using System;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
	using Bridge;
	using Appender.StackTraces;
	using System.Linq;
	using Util;
	using Extensions;

	public class Statement : IHasAlerts, IHasStackTrace, IHasCollections, IHasUrl
	{
		public string Id { get; set; }

        /// <summary>
        /// Unique Id of this statement across the whole system
        /// </summary>
        public Guid InternalId = Guid.NewGuid();

		private Parameter[] parameters;

		public SessionIdHolder SessionId { get; set; }

        public Guid InternalSessionId { get; set; }

		public string RawSql { get; set; }

		public string FormattedSql { get; set; }

		public string ShortSql { get; set; }

		public Parameter[] Parameters
		{
			get
			{
				// Never returns null; assigning null gives a fresh empty array on the next read.
				return parameters ?? (parameters = new Parameter[0]);
			}
			set
			{
				parameters = value;
			}
		}

		public string Url { get; set; }

		public string Prefix { get; set; }

		public string Errors { get; set; }

		public string[] IgnoredAlertsTitles { get; set; }

		public SqlStatementOptions Options { get; set; }

		public StackTraceInfo StackTrace { get; set; }

		public StackTraceInfo UnfilteredStackTrace { get; set; }

		public string IsolationLevel { get; set; }

		public Statement()
		{
			Duration = new QueryDuration();
			// Duration changes surface as this statement's ValuesRefreshed.
			Duration.ValuesRefreshed += RaiseValuesRefreshed;
		}

		/// <summary>
		/// Tables the statement reads or writes, as the SQL analysis found them.
		/// </summary>
		public string[] Tables { get; set; }

		public string[] Collections
		{
			get { return Tables; }
		}

		public SqlStatementsAnalysisResult StatementsAnalysis { get; set; }

		public string StarColor { get; set; }

		public bool IsErrorStatement { get; set; }

		/// <summary>
		/// Raised when row counts or durations arrive after the statement was added.
		/// </summary>
		public event Action<Statement> ValuesRefreshed;

		/// <summary>
		/// Raised when an alert is accepted.
		/// </summary>
		public event Action<Statement> OnAlertsChanged;

		public void RaiseValuesRefreshed()
		{
			var handler = ValuesRefreshed;
			if (handler != null)
				handler(this);
		}

		public void AcceptAlert(AlertInformation alertInformation)
		{
			// Titles listed in IgnoredAlertsTitles are dropped silently.
			if (IgnoredAlertsTitles != null && IgnoredAlertsTitles.Contains(alertInformation.Title))
				return;
			Alerts.Enqueue(alertInformation);
			var handler = OnAlertsChanged;
			if (handler != null)
				handler(this);
		}

		public void AddRowCount(int rowCount)
		{
			// Accepts at most one row count per "select" or "exec" occurrence in RawSql, and one
			// (the rows written) for a statement with neither.
			var selectStatmentCount = Math.Max(1, RawSql.CountSubstrings("select") + RawSql.CountSubstrings("exec"));
			if (selectStatmentCount <= CountOfRows.Count)
				return;
			CountOfRows.Enqueue(rowCount);
			RaiseValuesRefreshed();
		}

		/// <summary>
		/// Whether the statement counts toward its session's repeats of the same raw SQL.
		/// </summary>
		public virtual bool ShouldCountByRawQuery()
		{
			return true;
		}

		private ConcurrentQueue<AlertInformation> alerts;

		public ConcurrentQueue<AlertInformation> Alerts
		{
			get { return alerts ?? (alerts = new ConcurrentQueue<AlertInformation>()); }
			set { alerts = value; }
		}

		private bool?  isSelectStatement;

		public bool IsSelectStatement
		{
			get
			{
				if(isSelectStatement == null)
				{
					// Both CRLF and LF endings split lines. "\r\n" is listed first so it is taken
					// as one separator.
					var lines = RawSql.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
					var firstline = lines.Select(
						line => line.Trim())
						.Where(line => !line.StartsWith("USE", StringComparison.OrdinalIgnoreCase) &&
									   !line.StartsWith("--", StringComparison.Ordinal) &&
									   !line.StartsWith("/*", StringComparison.Ordinal))
						.FirstOrDefault(line => line.Length > 0);

					isSelectStatement = firstline != null && firstline.StartsWith("SELECT",StringComparison.OrdinalIgnoreCase);
				}
				return isSelectStatement.Value;
			}
			set { isSelectStatement = value; }
		}

		/// <summary>
		/// Non-select statements are never re-runnable. A statement with captured parameters can be
		/// re-run with them. Without them, the SQL must show no placeholder: "where id = ?" gives
		/// false, "where id = 5" gives true.
		/// </summary>
		public bool CanExecuteQuery
		{
			get
			{
				if (IsSelectStatement == false)
				{
					return false;
				}
				if (Parameters != null && Parameters.Length > 0)
				{
					return true;
				}

				// some hacky methodosh to check if the query was parameter'ized
				// or will will assume that we can parameters it
				var gotSignsOfParameters = RawSql.Contains("=?") ||
				                           RawSql.Contains(" ?") ||
				                           RawSql.Contains("@p0") ||
				                           RawSql.Contains(":p0");
				return gotSignsOfParameters == false;
			}
		}

		public bool GotAccurateRowCount { get; set; }

		private ConcurrentQueue<int> countOfRows;

		public ConcurrentQueue<int> CountOfRows
		{
			get { return countOfRows ?? (countOfRows = new ConcurrentQueue<int>()); }
			set { countOfRows = value; }
		}

		public bool QueryCountWasProcessed { get; set; }

		public bool UnboundedResultSetWasProcessed { get; set; }

		public QueryDuration Duration { get; private set; }

		/// <summary>
		/// Either the plain or the DTC transaction flag counts.
		/// </summary>
		public bool IsTransaction
		{
			get { return Options.HasFlag(SqlStatementOptions.Transaction) || Options.HasFlag(SqlStatementOptions.DtcTransaction); }
		}

		public string OrmError { get; set; }

		public SolutionItem ErrorSolution { get; set; }

		public int Position { get; set; }


		/// <summary>
		/// Alerts and Duration are handed over by reference, so later changes show up in the
		/// snapshot. Row counts are copied, and at most 50 parameters are kept.
		/// </summary>
		public virtual StatementSnapshot CreateSnapshot()
		{
			return new StatementSnapshot
			{
				Alerts = Alerts,
				CountOfRows = CountOfRows.ToArray(),
				IsCached = Options.HasFlag(SqlStatementOptions.Cached),
				IsDDL = Options.HasFlag(SqlStatementOptions.DDL),
				IsTransaction = IsTransaction,
				IsSelectStatement = IsSelectStatement,
				CanExecuteQuery = CanExecuteQuery,
				Duration = Duration,
				RawSql = RawSql,
				FormattedSql = FormattedSql,
				ShortSql = ShortSql,
				OrmError = OrmError,
				ErrorSolution = ErrorSolution,
				Prefix = Prefix,
				Parameters = Parameters.Take(50).ToArray(),
				StackTrace = StackTrace,
				Timestamp = SessionId.Timestamp,
				Url = Url,
				StarColor = StarColor,
				Tables = Tables,
				StatementId = InternalId,
                SessionId = InternalSessionId,
				SessionStatementCount = Position,
				Position = Position
			};
		}
	}
}
