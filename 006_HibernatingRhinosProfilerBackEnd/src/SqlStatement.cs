/*
 * Holds one captured SQL statement with its text forms, parameters, stack traces, session,
 * duration, row counts and alerts, and lets listeners watch it through the ValuesRefreshed and
 * AlertsChanged events. Setting the duration, adding row counts and accepting alerts raise these
 * events, and the duration created in the constructor forwards its own refreshes to
 * ValuesRefreshed. Alert and row-count lists are reassigned from AddFirst or AddLast on each
 * change. Because handler fields are not serialized, GetEvents and SetEvents carry handlers across
 * by name, and Clone copies the data while sharing the same duration object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd
{
	[Serializable]
	public class SqlStatement : IHaveTimestamp, IEventsContainer
	{
		public Guid Id = Guid.NewGuid();
		public string Url;
		public StackTraceInfo StackTrace;
		public Parameter[] Parameters;
		public string Prefix;
		public SessionId SessionId;
		public string StatementId;
		private readonly StackTraceInfo unfilteredStackTrace;
		string shortSql;
		string sql;
		public string Errors;
		private ImutableList<AlertInformation> alerts = new ImutableList<AlertInformation>();
		private QueryDuration duration;

		private readonly string[] ignoredAlertsTitles;
		public bool CheckedUnboundedResultSet;
		public bool CheckedQueryCount;

		string rawSql;

		/// <summary>
		/// Not serialized, so a deserialized instance can hold null here; the Raise methods and
		/// SetEvents test for that.
		/// </summary>
		[NonSerialized]
		private Action<SqlStatement> valuesRefreshed = delegate { };

		[NonSerialized]
		private Action<SqlStatement> alertsChanged = delegate { };

		public string RawSql
		{
			get { return rawSql; }
			set { rawSql = value; }
		}

		public event Action<SqlStatement> ValuesRefreshed
		{
			add { valuesRefreshed += value; }
			remove { valuesRefreshed -= value; }
		}


		public event Action<SqlStatement> AlertsChanged
		{
			add { alertsChanged += value; }
			remove { alertsChanged -= value; }
		}

		bool isErrorStatement;

		public bool IsErrorStatement
		{
			get { return isErrorStatement; }
			set { isErrorStatement = value; }
		}

		public ImutableList<AlertInformation> Alerts
		{
			get { return alerts; }
		}

		public bool IsSelectStatement
		{
			get
			{
				// Skips blank lines, USE lines and lines starting a comment, then tests the first
				// line left. For example, 'USE db', then '-- note', then 'select 1' counts as a
				// select.
				var lines = RawSql.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
				string result = lines
					.Select(line => line.Trim())
					.Where(line => !line.StartsWith("USE", StringComparison.InvariantCultureIgnoreCase) &&
								   !line.StartsWith("--", StringComparison.InvariantCultureIgnoreCase) &&
								   !line.StartsWith("/*", StringComparison.InvariantCultureIgnoreCase))
					.FirstOrDefault(line => line.Length > 0);
				return result != null && result.StartsWith("SELECT", StringComparison.InvariantCultureIgnoreCase);
			}
		}

		public QueryDuration Duration
		{
			get { return duration; }
			set
			{
				duration = value;
				RaiseValuesRefreshed();
			}
		}

		bool isOrphan;

		public bool IsCached { get; set; }
		public bool IsTransaction { get; set; }

		private string isolationLevel;

		public string IsolationLevel
		{
			get { return isolationLevel; }
			set { isolationLevel = value; }
		}

		public string Sql
		{
			get
			{
				// Sql puts the prefix on its own line, while ShortSql joins prefix and short text
				// with no separator.
				if (Prefix == null) return sql;
				return Prefix + Environment.NewLine + sql;
			}
		}

		public string SqlWithoutPrefix
		{
			get { return sql; }
			set { sql = value; }
		}

		public string ShortSqlWithoutPrefix
		{
			get { return shortSql; }
			set { shortSql = value; }
		}

		public string ShortSql
		{
			get { return Prefix + shortSql; }
		}

		private ImutableList<int> countOfRows = new ImutableList<int>();

		public ImutableList<int> CountOfRows
		{
			get { return countOfRows; }
		}

		public void AddRowCount(int rowCount)
		{
			// Keeps at most one row count per 'select' or 'exec' occurrence in RawSql; with two
			// occurrences, a third call is ignored and raises nothing.
			var selectStatmentCount = RawSql.CountSubstrings("select") + RawSql.CountSubstrings("exec");

			if (selectStatmentCount <= CountOfRows.Count) 
				return;

			countOfRows = countOfRows.AddLast(rowCount);
			RaiseValuesRefreshed();
		}


		public SqlStatement(SessionId sessionId, string rawSql, string sql, string shortSql, StackTraceInfo stackTrace, Parameter[] parameters, string url, string prefix, string errors, string[] ignoredAlertsTitles, SqlStatementOptions options, string statementId, StackTraceInfo unfilteredStackTrace)
		{
			Options = options;
			Url = url;
			StatementId = statementId;
			this.unfilteredStackTrace = unfilteredStackTrace;
			StackTrace = stackTrace;
			RawSql = rawSql;
			Parameters = parameters;
			Prefix = prefix;
			SessionId = sessionId;
			this.shortSql = shortSql;
			this.sql = sql;
			Errors = errors;
			this.ignoredAlertsTitles = ignoredAlertsTitles;
			duration = new QueryDuration();
			// Hooks the initial duration so its refreshes raise this statement's ValuesRefreshed;
			// DetachEventsRelatedToStatement undoes this.
			duration.ValuesRefreshed += RaiseValuesRefreshed;
			IsDDL = Options.Is(SqlStatementOptions.DDL);
			// Timestamp starts as the session's timestamp.
			Timestamp = SessionId.Timestamp;
			// A DTC transaction also counts as a transaction.
			IsTransaction = Options.Is(SqlStatementOptions.Transaction) || Options.Is(SqlStatementOptions.DtcTransaction);
			IsCached = Options.Is(SqlStatementOptions.Cached);
			IsDtcTransaction = Options.Is(SqlStatementOptions.DtcTransaction);
		}

		/// <summary>
		/// The clone shares references with the original, including the same QueryDuration, whose
		/// refresh still calls the original's RaiseValuesRefreshed. Its own event fields start as
		/// no-op delegates. The ignored alert titles, unfiltered stack trace, isolation level and
		/// InternalSessionId are not copied.
		/// </summary>
		private SqlStatement(SqlStatement other)
		{
			CheckedQueryCount = other.CheckedQueryCount;
			Errors = other.Errors;
			Id = other.Id;
			Parameters = other.Parameters;
			Prefix = other.Prefix;
			SessionId = other.SessionId;
			StackTrace = other.StackTrace;
			StatementId = other.StatementId;
			Url = other.Url;
			alerts = other.alerts;
			countOfRows = other.countOfRows;
			duration = other.duration;
			IsCached = other.IsCached;
			IsDDL = other.IsDDL;
			IsDtcTransaction = other.IsDtcTransaction;
			IsErrorStatement = other.IsErrorStatement;
			IsTransaction = other.IsTransaction;
			Options = other.Options;
			RawSql = other.RawSql;
			ShortSqlWithoutPrefix = other.ShortSqlWithoutPrefix;
			SqlWithoutPrefix = other.SqlWithoutPrefix;
			Timestamp = other.Timestamp;
			IsOrphan = other.IsOrphan;
		}

		private SqlStatement()
		{
		}


		private DateTime timestamp;

		public DateTime Timestamp
		{
			get { return timestamp; }
			set { timestamp = value; }
		}

		public int AlertsCount
		{
			get { return alerts.Count; }
		}

		public bool CanExecuteQuery
		{
			get
			{
				// Only SELECTs qualify. With parameter values present it returns true; without
				// them, any of the markers '=?', ' ?', '@p0' or ':p0' in RawSql makes it false, so
				// 'select * from t where id = @p0' with no Parameters returns false.
				if (IsSelectStatement == false)
					return false;

				if (Parameters != null && Parameters.Length > 0)
					return true;

				bool hasIndexedParameters = RawSql.IndexOf("=?", StringComparison.Ordinal) > -1 ||
											RawSql.IndexOf(" ?", StringComparison.Ordinal) > -1 ||
											RawSql.IndexOf("@p0", StringComparison.Ordinal) > -1 ||
											RawSql.IndexOf(":p0", StringComparison.Ordinal) > -1;
				return hasIndexedParameters == false;
			}
		}


		bool isDDL;

		public bool IsDDL
		{
			get { return isDDL; }
			set { isDDL = value; }
		}


		SqlStatementOptions options;

		#region SqlStatementOptions Options

		/// <summary>
		/// Gets or sets the options.
		/// </summary>
		/// <value>The options.</value>
		public SqlStatementOptions Options
		{
			get { return options; }
			set { options = value; }
		}

		#endregion

		bool isDtcTransaction;

		public bool IsDtcTransaction
		{
			get { return isDtcTransaction; }
			set { isDtcTransaction = value; }
		}

		Guid internalSessionId;

		public Guid InternalSessionId
		{
			get { return internalSessionId; }
			set { internalSessionId = value; }
		}

		public StackTraceInfo UnfilteredStackTrace
		{
			get { return unfilteredStackTrace; }
		}

		public void AcceptAlert(AlertInformation alertInformation)
		{
			// Alerts whose title is in the ignored list are dropped without raising AlertsChanged;
			// others go to the front of the list.
			if (ignoredAlertsTitles != null && ignoredAlertsTitles.Contains(alertInformation.Title))
				return;
			alerts=alerts.AddFirst(alertInformation);
			RaiseAlertsChanged();
		}
		
		private void RaiseAlertsChanged()
		{
			// Copying to a local keeps the null check and the call on the same delegate if another
			// thread changes the field.
			var handler = alertsChanged;
			if (handler != null)
				handler(this);
		}

		public override string ToString()
		{
			return RawSql;
		}

		public void RaiseValuesRefreshed()
		{
			var handler = valuesRefreshed;
			if (handler != null)
				handler(this);
		}

		public static SqlStatement NewForSerialization()
		{
			return new SqlStatement();
		}

		public SqlStatement Clone()
		{
			return new SqlStatement(this);
		}

		public void ClearRowCount()
		{
			countOfRows = new ImutableList<int>();
		}

		public IList<EventInformation> GetEvents()
		{
			// Pairs each handler with a name that SetEvents recognizes; AlertsChanged is not
			// included.
			return new List<EventInformation>
			{
				new EventInformation("ValuesRefreshed", valuesRefreshed),
				new EventInformation("DurationValueRefreshed", duration.ValuesRefreshed),
			};
		}

		public void SetEvents(IList<EventInformation> events)
		{
			foreach (var @event in events)
			{
				switch (@event.Name)
				{
					case "ValuesRefreshed":
						// Handlers are attached only when the target is null, so a live instance
						// does not get them twice.
						if (valuesRefreshed == null)
						{
							ValuesRefreshed += (Action<SqlStatement>)@event.AttachedMethods;
						}
						break;
					case "DurationValueRefreshed":
						if (duration.ValuesRefreshed == null)
						{
							duration.ValuesRefreshed += (Action)@event.AttachedMethods;
						}
						break;
				}
			}
		}

		public void ClearAlertsChangedEvent()
		{
			// Drops every AlertsChanged subscriber by replacing the field with a no-op.
			alertsChanged = delegate { };
		}

		public bool IsOrphan
		{
			get { return isOrphan; }
			set { isOrphan = value; }
		}

		public void DetachEventsRelatedToStatement()
		{
			// After this, duration refreshes no longer raise ValuesRefreshed for this statement.
			duration.ValuesRefreshed -= RaiseValuesRefreshed;
		}
	}
}
