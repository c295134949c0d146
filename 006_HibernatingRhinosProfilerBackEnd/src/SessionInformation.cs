/*
 * Keeps the running record of one profiled session: statements added to it, the
 * transaction-related subset, loaded entity names with their ids, and counters. AddStatement
 * updates the shared recent list, the id index, per-raw-SQL counts, counters and the ordered list
 * before raising Changed. NewTransaction, TransactionCommit and TransactionRollback build
 * synthetic statements and open or close the route that forwards alerts to the begin statement.
 * Delegates are not serialized, so GetEvents and SetEvents carry them separately.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Processors;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.BackEnd.Util;

namespace HibernatingRhinos.Profiler.BackEnd
{
	[Serializable]
	public class SessionInformation : IEventsContainer
	{
		/// <summary>
		/// Fresh per construction; Clone copies it, so a clone reports the same Id.
		/// </summary>
		private Guid id = Guid.NewGuid();
		public SessionId SessionId;

		private ImutableList<SqlStatement> statements = new ImutableList<SqlStatement>();
		private ImutableList<SqlStatement> transactionalStatements = new ImutableList<SqlStatement>();
		private ImutableList<EntitySnapshot> entityModels = new ImutableList<EntitySnapshot>();

		/// <summary>
		/// Maps StatementId to statement; a later statement with the same id replaces the earlier
		/// one, and statements without an id are not indexed.
		/// </summary>
		private readonly IDictionary<string, SqlStatement> statementsById = new Dictionary<string, SqlStatement>();
		/// <summary>
		/// Counts how many added statements had each raw SQL text; RawSql must be non-null because
		/// it is the dictionary key.
		/// </summary>
		private readonly IDictionary<string, int> countsByRawSql = new Dictionary<string, int>();
		/// <summary>
		/// Handlers are not serialized, so after deserialization these fields are null, which is
		/// why callers null-check them and SetEvents refills them.
		/// </summary>
		[NonSerialized]
		private Action<SessionInformation> changed = delegate { };
		[NonSerialized]
		private Action<SessionInformation> statementsChanged = delegate { };
		private readonly ProfilerConfiguration configuration;
		[NonSerialized]
    	private LimitedList<SqlStatement> recentStatements;

    	/// <summary>
    	/// Non-null exactly while a transaction begun by NewTransaction is open; it points at the
    	/// begin statement's AcceptAlert so alerts land on that statement.
    	/// </summary>
    	[NonSerialized]
		private Action<AlertInformation> addActionToCurrentTransaction;
		public bool AutomaticallyGenerated;
		public TimeSpan? Duration;
		public string Name;
		public string Url;

		private StackTraceProcessor stackTraceProcessor;

		public SessionInformation(SessionId sessionId, LimitedList<SqlStatement> recentStatements, ProfilerConfiguration configuration, string name, string url)
		{
			SessionId = sessionId;
			this.recentStatements = recentStatements;
			this.configuration = configuration;
			Name = name;
			Url = url;
			stackTraceProcessor = new StackTraceProcessor(this.configuration);
		}

		/// <summary>
		/// Starts a new, empty session reusing another session's configuration, name and url; its
		/// statements, entities and counters are not copied.
		/// </summary>
		public SessionInformation(SessionId id, LimitedList<SqlStatement> recentStatements, SessionInformation other)
			: this(id, recentStatements, other.configuration, other.Name, other.Url)
		{
		}

		public ImutableList<SqlStatement> Statements
		{
			get { return statements; }
		}

		public ImutableList<SqlStatement> TransactionalStatements
		{
			get { return transactionalStatements; }
		}

		public Guid Id
		{
			get { return id; }
		}

		public ImutableList<EntitySnapshot> EntityModels
		{
			get { return entityModels; }
		}

		/// <summary>
		/// Returns 0 for SQL never seen, since TryGetValue leaves the out value at its default.
		/// </summary>
		public int GetCountOfStatementsByRawSql(string rawSql)
		{
			int count;
			countsByRawSql.TryGetValue(rawSql, out count);
			return count;
		}

		public bool IsInActiveTransaction
		{
			get { return addActionToCurrentTransaction != null; }
		}

		private DateTime Timestamp
		{
			get { return SessionId.Timestamp; }
		}

		public bool IsInDtcTransaction { get; set; }

		public int CountOfCachedStatements { get; set; }

		/// <summary>
		/// A non-DTC transaction at ReadCommitted yields "begin transaction with isolation level:
		/// ReadCommitted", which is then translated and used for all three SQL text arguments.
		/// </summary>
		public SqlStatement NewTransaction(TransactionBegan tx)
		{
			string description;
			if (tx.IsDtcTransaction)
				description = "enlisted [[session]] in distributed transaction with isolation level: " + tx.IsolationLevel;
			else
				description = "begin transaction with isolation level: " + tx.IsolationLevel;

			description = Profile.Current.Translate(description);

			var statement = new SqlStatement(tx.SessionId,
				description,
				description,
				description,
				stackTraceProcessor.ProcessStackTrace (tx.StackTrace),
				new Parameter[0], tx.Url, null, null,
				configuration.FindIgnoredAlerts(description, tx.StackTrace),				
				tx.IsDtcTransaction 
				? SqlStatementOptions.DistributedTransaction 
				: SqlStatementOptions.Transaction,
                null,
                tx.StackTrace
				);
			statement.IsolationLevel = tx.IsolationLevel;
			// Set before AddStatement so Changed subscribers already see IsInActiveTransaction as
			// true.
			addActionToCurrentTransaction = statement.AcceptAlert;

			IsInDtcTransaction = tx.IsDtcTransaction;

			AddStatement(statement);
			AddTransactionalStatement(statement);

			return statement;
		}

		public void AddTransactionalStatement(SqlStatement statement)
		{
			transactionalStatements = transactionalStatements.AddLast(statement);
		}

		/// <summary>
		/// All lists and counters are updated before Changed fires, so subscribers see the
		/// statement already counted; null input is ignored.
		/// </summary>
		public void AddStatement(SqlStatement statement)
		{
			if (statement == null)
				return;
			if (recentStatements != null) recentStatements.Add(statement);
			if (statement.StatementId != null)
				statementsById[statement.StatementId] = statement;
			int count;
			if (countsByRawSql.TryGetValue(statement.RawSql, out count) == false)
				count = 0;
			countsByRawSql[statement.RawSql] = count + 1;
			if (statement.IsCached)
				CountOfCachedStatements += 1;
			// A cached statement adds to CountOfCachedStatements only; one flagged as transaction
			// or DDL adds to neither counter.
			if (!statement.IsCached && !statement.IsTransaction && !statement.IsDDL)
				CountOfStandardDatabaseStatements += 1;
			statements = statements.AddInPlace(statement);
			// Copied to a local so the null check and the call use the same delegate.
			Action<SessionInformation> clone = changed;
			if (clone != null) clone(this);
		}

		public int CountOfStandardDatabaseStatements { get; set;}

		public bool WaitingForChildSession { get; set; }

		/// <summary>
		/// Appends rather than replaces: Name "Main" renamed with "Child" becomes "Main - Child".
		/// </summary>
		public void RenameTo(string name)
		{
			Name = Name + " - " + name;
		}

		/// <summary>
		/// With no open transaction the alert is dropped.
		/// </summary>
		public void AddActionToCurrentTransaction(AlertInformation information)
		{
			if (addActionToCurrentTransaction != null)
				addActionToCurrentTransaction(information);
		}

		/// <summary>
		/// Whether it is DTC comes from the flag NewTransaction stored; the route and flag are
		/// cleared before AddStatement so Changed subscribers see the transaction closed. Unlike
		/// the begin text, this text is not translated.
		/// </summary>
		public SqlStatement TransactionCommit(TransactionCommitted tx)
		{
			var statement = new SqlStatement(tx.SessionId,
				"commit transaction",
				"commit transaction",
				"commit transaction",
				stackTraceProcessor.ProcessStackTrace (tx.StackTrace),
				new Parameter[0],
				tx.Url, null, null,
				configuration.FindIgnoredAlerts("commit transaction", tx.StackTrace), 
				IsInDtcTransaction
                    ? SqlStatementOptions.DistributedTransaction 
                    : SqlStatementOptions.Transaction,
				null,
                tx.StackTrace
				);

			addActionToCurrentTransaction = null;
			IsInDtcTransaction = false;
			AddStatement(statement);
			AddTransactionalStatement(statement);
			return statement;
		}

		/// <summary>
		/// Mirrors TransactionCommit, with rollback text.
		/// </summary>
		public SqlStatement TransactionRollback(TransactionRollback tx)
		{
			var statement = new SqlStatement(tx.SessionId,
				"rollback transaction",
				"rollback transaction",
				"rollback transaction",
				stackTraceProcessor.ProcessStackTrace (tx.StackTrace),
				new Parameter[0],
				tx.Url, null, null,
				configuration.FindIgnoredAlerts("rollback transaction", tx.StackTrace), 
				IsInDtcTransaction 
				? SqlStatementOptions.DistributedTransaction
				: SqlStatementOptions.Transaction,
				null,
                tx.StackTrace
				);

			addActionToCurrentTransaction = null;
			IsInDtcTransaction = false;
			AddStatement(statement);
			AddTransactionalStatement(statement);
			return statement;
		}

		/// <summary>
		/// Measured from the session's own timestamp: opened at 10:00:00 and closed at 10:00:02.5
		/// gives 2.5 seconds; an earlier close gives a negative span.
		/// </summary>
		public void SessionClosed(DateTime timestamp)
		{
			Duration = timestamp - Timestamp;
		}

		/// <summary>
		/// Linear search by name; an unseen name creates a snapshot at the front of the list, and
		/// each id is recorded at most once per entity name.
		/// </summary>
		public void NewEntityLoaded(string entityName, string entityId)
		{
			var entity = entityModels
				.Where(x => x.Name == entityName)
				.FirstOrDefault();

			if (entity == null)
			{
				entity = new EntitySnapshot {Name = entityName};
				AddEntityModels(entity);
			}

			var alreadyHasIt = entity.Identifiers.Any(x => x == entityId);
			if (alreadyHasIt == false)
			{
				entity.Add(entityId);
			}
		}

		public void AddEntityModels(EntitySnapshot entityModel)
		{
			entityModels = entityModels.AddFirst(entityModel);
		}

		public event Action<SessionInformation> Changed
		{
			add { changed += value; }
			remove { changed -= value; }
		}

		public event Action<SessionInformation> StatementsChanged
		{
			add { statementsChanged += value; }
			remove { statementsChanged -= value; }
		}

		/// <summary>
		/// Copies id, name, url, duration, DTC flag, transaction route, entities and statements;
		/// the recent list and entity snapshots are shared, while the id index, raw-SQL counts,
		/// transactional list, counters and handlers start as in a new instance.
		/// </summary>
		public SessionInformation Clone()
		{
			// Reversing then prepending rebuilds the same order: a,b,c reversed is c,b,a;
			// prepending c, then b, then a gives a,b,c in a new list.
			return new SessionInformation(SessionId, recentStatements, configuration, Name, Url)
			{
				addActionToCurrentTransaction = addActionToCurrentTransaction,
				AutomaticallyGenerated = AutomaticallyGenerated,
				Duration = Duration,
				IsInDtcTransaction = IsInDtcTransaction,
				entityModels = entityModels,
				id = Id,
				statements = statements
					// needed to keep statements in order
					.Reverse()
					.Aggregate(new ImutableList<SqlStatement>(), (list, statement) => list.AddFirst(statement)),
			};
		}

		/// <summary>
		/// Without a StatementId it picks the newest statement not later than the row count's
		/// timestamp: statements at t1, t3, t5 and a row count at t4 give the t3 one. With an id it
		/// uses the index, returning null when absent.
		/// </summary>
		public SqlStatement GetStatement(CountOfRowsInQuery rowCount)
		{
			if (string.IsNullOrEmpty(rowCount.StatementId))
			{
				return Statements.Reverse()
					.Where(x => x.SessionId.Timestamp <= rowCount.SessionId.Timestamp)
					.FirstOrDefault();
			}
			SqlStatement value;
			if (statementsById.TryGetValue(rowCount.StatementId, out value))
				return value;
			return null;
		}

		/// <summary>
		/// Backs NewForSerialization; it takes no session id, configuration, name or url, so those
		/// keep their defaults.
		/// </summary>
		private SessionInformation()
		{
			stackTraceProcessor = new StackTraceProcessor (configuration);
		}

		public static SessionInformation NewForSerialization()
		{
			return new SessionInformation();
		}

		/// <summary>
		/// Only the transactional list is reset; those statements stay in Statements.
		/// </summary>
		public void CompleteTransactionProcessing()
		{
			transactionalStatements = new ImutableList<SqlStatement>();
		}

		/// <summary>
		/// Settable because the field is not serialized, so an instance built without the public
		/// constructors needs it supplied.
		/// </summary>
		public LimitedList<SqlStatement> RecentStatements
		{
			get { return recentStatements; }
			set { recentStatements = value; }
		}

		#region Implementation of IEventsContainer

		/// <summary>
		/// Exposes the three non-serialized delegates by name, including the private transaction
		/// route, so SetEvents can restore them.
		/// </summary>
		public IList<EventInformation> GetEvents()
		{
			return new List<EventInformation>
			{
				new EventInformation("Changed", changed),
				new EventInformation("addActionToCurrentTransaction", addActionToCurrentTransaction),
				new EventInformation("StatementsChanged", statementsChanged),
			};
		}

		/// <summary>
		/// Names must match those from GetEvents; unknown names are skipped, and a slot that
		/// already holds a delegate is left untouched, so only null slots, as after
		/// deserialization, are filled.
		/// </summary>
		public void SetEvents(IList<EventInformation> events)
		{
			foreach (var eventInformation in events)
			{
				switch (eventInformation.Name)
				{
				case "Changed":
					if (changed == null)
					{
						Changed += (Action<SessionInformation>)eventInformation.AttachedMethods;
					}
					break;
				case "addActionToCurrentTransaction":
					if (addActionToCurrentTransaction == null)
					{
						addActionToCurrentTransaction += (Action<AlertInformation>)eventInformation.AttachedMethods;
					}
					break;
				case "StatementsChanged":
					if (statementsChanged == null)
					{
						StatementsChanged += (Action<SessionInformation>)eventInformation.AttachedMethods;
					}
					break;
				}
			}
		}

		#endregion

		/// <summary>
		/// Raises StatementsChanged with the whole session; the statement argument is not passed
		/// on.
		/// </summary>
		public void OneOfStatementsChanged(SqlStatement sqlStatement)
		{
			Action<SessionInformation> clone = statementsChanged;
			if (clone != null) clone(this);
		}

		/// <summary>
		/// Clears each statement's alerts-changed handlers; this session's own events stay
		/// attached.
		/// </summary>
		public void DetachEventsRelatedToSession()
		{
			foreach (var sqlStatement in Statements)
			{
				sqlStatement.ClearAlertsChangedEvent();
			}
		}
	}
}
