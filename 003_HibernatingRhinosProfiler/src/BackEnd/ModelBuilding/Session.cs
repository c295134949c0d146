using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;
using Newtonsoft.Json;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
	public class Session
	{
		[JsonConstructor]
		public Session(SessionIdHolder sessionId)
		{
			Id = sessionId;
			IsOpen = true;
		}

		public Session(ReactiveModelBuilder modelBuilder)
		{
			this.modelBuilder = modelBuilder;
			IsOpen = true;
		}

		public SessionIdHolder Id { get; set; }
		public string Name { get; set; }

		[JsonIgnore]
		public ConcurrentQueue<Statement> Statements = new ConcurrentQueue<Statement>();

		public int StatementsCount = 0;

		[JsonIgnore]
		public readonly Dictionary<Guid, Statement> StatementsById = new Dictionary<Guid, Statement>();

        public Guid InternalId = Guid.NewGuid();

		/// <summary>
		/// How long did this session take from start/end
		/// </summary>
		public TimeSpan? Duration { get; set; }

		public string Url { get; set; }

		public bool IsOpen { get; private set; }

		public bool IsInDtcTransaction { get; private set; }

		public DateTime? ClosedAt { get; set; }

		public readonly ConcurrentQueue<EntitySnapshot> EntitySnapshots = new ConcurrentQueue<EntitySnapshot>();

		public int Position { get; set; }
		public int CountOfCachedStatements { get; set; }
		public int CountOfStandardDatabaseStatements { get; set; }

		/// <summary>
		/// ConcurrentQueue enumeration works on a moment-in-time snapshot, so statements enqueued
		/// during this walk are not counted.
		/// </summary>
		public SessionStatistics CreateSessionStatistics()
		{
			var sessionStatistics = new SessionStatistics
            {
                SessionId = InternalId, 
                Name = Name
            };

			// Each statement lands in exactly one count, and Cached is checked first, so a cached
			// transaction statement counts as cached and not as a transaction.
			foreach (var statement in Statements)
			{
				if(statement.Options.HasFlag(SqlStatementOptions.Cached))
				{
					sessionStatistics.NumberOfCachedStatements++;
				}
				else if (statement.IsTransaction)
				{
					sessionStatistics.NumberOfTransactionsStatements++;
				}
				else
				{
					sessionStatistics.NumberOfStatements++;
				}

				// The flags only ever go from false to true, so once one is set its alert scan is
				// skipped for the remaining statements.
				if (sessionStatistics.HasSuggestions == false)
				{
					if(statement.Alerts.Any(x=>x.Severity == Severity.Suggestion))
					{
						sessionStatistics.HasSuggestions = true;
					}
				}

				if (sessionStatistics.HasWarnings == false)
				{
					if (statement.Alerts.Any(x => x.Severity == Severity.Warning))
					{
						sessionStatistics.HasWarnings = true;
					}
				}
			}

			return sessionStatistics;
		}

		public StatementSnapshot[] GetStatementsSnapshots()
		{
			// The result is sorted by Position, so its order does not depend on the order in which
			// statements were enqueued.
			return Statements.Select(statement => statement.CreateSnapshot()).OrderBy(snapshot=>snapshot.Position).ToArray();
		}


		// ---- Behaviour joined from the bus-era SessionInformation and ModelBuildingProcessor's handlers ----

		[NonSerialized]
		protected ReactiveModelBuilder modelBuilder;

		/// <summary>
		/// Counts repeats of identical raw SQL, so a query run three times maps to 3.
		/// </summary>
		private readonly ConcurrentDictionary<string, int> countsByRawSql = new ConcurrentDictionary<string, int>();

		/// <summary>
		/// Statements by the id the appender gave them, for row counts that name their statement.
		/// </summary>
		private readonly ConcurrentDictionary<string, Statement> statementsByStatementId = new ConcurrentDictionary<string, Statement>();

		[JsonIgnore]
		public ReactiveModelBuilder ModelBuilder
		{
			get { return modelBuilder; }
			set { modelBuilder = value; }
		}

		[JsonIgnore]
		public DateTime? LastGeneratedStats { get; set; }

		/// <summary>
		/// While a transaction is open, alerts about the transaction go to its begin statement.
		/// </summary>
		[JsonIgnore]
		public Action<AlertInformation> AcceptAlertToTheCurrentTransaction { get; set; }

		public bool IsInActiveTransaction
		{
			get { return AcceptAlertToTheCurrentTransaction != null; }
		}

		public int GetCountOfStatementsByRawSql(string rawSql)
		{
			int count;
			// Unknown SQL reports 0.
			countsByRawSql.TryGetValue(rawSql, out count);
			return count;
		}

		private ProfilerConfiguration Configuration
		{
			get { return modelBuilder.Configuration; }
		}

		private IEnumerable<AbstractStatementProcessor> EnabledStatementProcessors
		{
			get { return modelBuilder.StatementProcessors.Where(x => Configuration.DisabledAlerts.Contains(x.Name) == false); }
		}

		private IEnumerable<AbstractSessionProcessor> EnabledSessionProcessors
		{
			get { return modelBuilder.SessionProcessors.Where(x => Configuration.DisabledAlerts.Contains(x.Name) == false); }
		}

		/// <summary>
		/// Calls the handler when the message is of its type.
		/// </summary>
		protected void InvokeIfMatch<T>(IHasSessionId message, Action<T> handler) where T : class
		{
			var typed = message as T;
			if (typed != null)
				handler(typed);
		}

		/// <summary>
		/// Builds the session from one message logged in it, then tells the UI the session changed.
		/// </summary>
		public virtual void HandleMessage(IHasSessionId message)
		{
			InvokeIfMatch<RenameSession>(message, OnRenameSession);
			InvokeIfMatch<SessionClosed>(message, OnSessionClosed);
			InvokeIfMatch<SqlStatementMessage>(message, OnSqlStatement);
			InvokeIfMatch<LoadedEntityFromSecondLevelCache>(message, OnLoadedEntityFromSecondLevelCache);
			if (message is LoadedEntityFromSecondLevelCache == false)
				InvokeIfMatch<LoadedEntity>(message, OnLoadedEntity);
			InvokeIfMatch<LoadedCollectionFromSecondLevelCache>(message, OnLoadedCollectionFromSecondLevelCache);
			InvokeIfMatch<TransactionBegan>(message, OnTransactionBegan);
			InvokeIfMatch<TransactionCommitted>(message, OnTransactionCommitted);
			InvokeIfMatch<TransactionRollback>(message, OnTransactionRollback);
			InvokeIfMatch<TransactionDisposed>(message, OnTransactionDisposed);
			InvokeIfMatch<CountOfRowsInQuery>(message, OnCountOfRowsInQuery);
			InvokeIfMatch<ErrorDetected>(message, OnErrorDetected);
			InvokeIfMatch<QueryDurationInDatabase>(message, OnQueryDurationInDatabase);
			InvokeIfMatch<QueryDurationInApplication>(message, OnQueryDurationInApplication);
			modelBuilder.Notifications.OnSessionHaveBeenChanged(this);
		}

		private void OnRenameSession(RenameSession renameSession)
		{
			Name = renameSession.Name;
		}

		/// <summary>
		/// Measured from the session id's timestamp; the session rules run once the session is
		/// closed.
		/// </summary>
		private void OnSessionClosed(SessionClosed sessionClosed)
		{
			IsOpen = false;
			ClosedAt = sessionClosed.SessionId.Timestamp;
			Duration = sessionClosed.SessionId.Timestamp - Id.Timestamp;
			foreach (var processor in EnabledSessionProcessors)
			{
				processor.OnSessionClosed(this);
			}
		}

		/// <summary>
		/// The SQL is formatted and analysed, the statement is added, the rules run on it and then
		/// the reports get it, with any alert the rules raised; alerts raised later (row counts,
		/// session close) reach the alert report as they come.
		/// </summary>
		private void OnSqlStatement(SqlStatementMessage sqlStatementMessage)
		{
			Statement statement = new SqlStatementProcessor(sqlStatementMessage, Configuration).ProcessSql();
			AddStatement(statement);
			foreach (var processor in EnabledStatementProcessors)
			{
				processor.AfterAttachingToSession(this, statement);
			}
			modelBuilder.Reports.AddQuery(statement);
			statement.OnAlertsChanged += changed => modelBuilder.Reports.QueriesByAlert.Add(changed, changed.Alerts.Last());
		}

		private Statement NewStatement(SessionIdHolder sessionId, string rawSql, string formattedSql, string shortSql, StackTraceInfo stackTrace, Parameter[] parameters, string url, string prefix, SqlStatementOptions options)
		{
			return new Statement
			{
				SessionId = sessionId,
				RawSql = rawSql,
				FormattedSql = formattedSql,
				ShortSql = shortSql,
				StackTrace = modelBuilder.StackTraceProcessor.ProcessStackTrace(stackTrace),
				UnfilteredStackTrace = stackTrace,
				Parameters = parameters,
				Url = url,
				Prefix = prefix,
				IgnoredAlertsTitles = Configuration.FindIgnoredAlerts(rawSql, stackTrace),
				Options = options
			};
		}

		public void AddStatement(Statement statement)
		{
			if (statement == null)
				return;
			statement.InternalSessionId = InternalId;
			statement.Position = Interlocked.Increment(ref StatementsCount);
			if (statement.Id != null)
				statementsByStatementId[statement.Id] = statement;
			if (statement.RawSql != null && statement.ShouldCountByRawQuery())
				countsByRawSql.AddOrUpdate(statement.RawSql, 1, (sql, count) => count + 1);
			bool isCached = statement.Options.HasFlag(SqlStatementOptions.Cached);
			if (isCached)
				CountOfCachedStatements += 1;
			// Cached, transaction and DDL statements are left out, so a session with one select
			// and one begin counts 1 here.
			if (!isCached && !statement.IsTransaction && !statement.Options.HasFlag(SqlStatementOptions.DDL))
				CountOfStandardDatabaseStatements += 1;
			lock (StatementsById)
				StatementsById[statement.InternalId] = statement;
			Statements.Enqueue(statement);
			// Row counts, durations and alerts that arrive later reach the UI as statement changes.
			statement.ValuesRefreshed += modelBuilder.Notifications.OnStatementHaveBeenChanged;
			statement.OnAlertsChanged += modelBuilder.Notifications.OnStatementHaveBeenChanged;
			modelBuilder.Notifications.OnStatementHaveBeenChanged(statement);
		}

		/// <summary>
		/// Records the begin as a statement of its own and routes later transaction alerts to it
		/// until commit or rollback.
		/// </summary>
		private void OnTransactionBegan(TransactionBegan tx)
		{
			string description;
			if (tx.IsDtcTransaction)
				description = "enlisted [[session]] in distributed transaction with isolation level: " + tx.IsolationLevel;
			else
				description = "begin transaction with isolation level: " + tx.IsolationLevel;

			description = Profile.Current.Translate(description);

			var statement = NewStatement(tx.SessionId, description, description, description, tx.StackTrace, new Parameter[0], tx.Url, null,
				tx.IsDtcTransaction ? SqlStatementOptions.DistributedTransaction : SqlStatementOptions.Transaction);
			statement.IsolationLevel = tx.IsolationLevel;
			// Set before AddStatement so the rules already see the session as in a transaction.
			AcceptAlertToTheCurrentTransaction = statement.AcceptAlert;
			IsInDtcTransaction = tx.IsDtcTransaction;
			AddStatement(statement);
			foreach (var processor in EnabledStatementProcessors)
			{
				processor.AfterAttachingToSession(this, statement);
			}
		}

		private void OnTransactionCommitted(TransactionCommitted tx)
		{
			EndTransaction("commit transaction", tx);
		}

		private void OnTransactionRollback(TransactionRollback tx)
		{
			EndTransaction("rollback transaction", tx);
		}

		/// <summary>
		/// Order matters: the rules and the isolation-level report inspect the transaction before
		/// it is finished.
		/// </summary>
		private void EndTransaction(string description, TransactionMessageBase tx)
		{
			var statement = NewStatement(tx.SessionId, description, description, description, tx.StackTrace, new Parameter[0], tx.Url, null,
				IsInDtcTransaction ? SqlStatementOptions.DistributedTransaction : SqlStatementOptions.Transaction);
			AcceptAlertToTheCurrentTransaction = null;
			IsInDtcTransaction = false;
			AddStatement(statement);
			foreach (var processor in EnabledStatementProcessors)
			{
				processor.AfterAttachingToSession(this, statement);
			}
			if (modelBuilder.Reports.QueriesByIsolationLevel != null)
				modelBuilder.Reports.QueriesByIsolationLevel.AddTransactionalQueries(this);
		}

		private void OnTransactionDisposed(TransactionDisposed tx)
		{
			// A dispose is flagged only while a transaction is still open. After a commit or
			// rollback, it is ignored.
			if (IsInActiveTransaction == false)
				return;
			AcceptAlertToTheCurrentTransaction(AlertInformation.TransactionDisposedWithoutRollback);
		}

		/// <summary>
		/// The row count goes to the statement it names or, without a statement id, to the latest
		/// statement not after it. Counts for unknown statements are ignored.
		/// </summary>
		private void OnCountOfRowsInQuery(CountOfRowsInQuery rowCount)
		{
			Statement statement = GetStatement(rowCount);
			if (statement == null)
				return;
			statement.AddRowCount(rowCount.RowCount);
			if (statement.Duration.InNHibernate == null)
			{
				// Used only when no in-application duration was reported: the time between the
				// statement and its row-count message serves as the estimate.
				TimeSpan duration = rowCount.SessionId.Timestamp - statement.SessionId.Timestamp;
				statement.Duration.InNHibernate = (int)duration.TotalMilliseconds;
			}
		}

		private Statement GetStatement(CountOfRowsInQuery rowCount)
		{
			if (string.IsNullOrEmpty(rowCount.StatementId))
			{
				return Statements.Reverse()
					.FirstOrDefault(x => x.SessionId.Timestamp <= rowCount.SessionId.Timestamp);
			}
			Statement value;
			statementsByStatementId.TryGetValue(rowCount.StatementId, out value);
			return value;
		}

		/// <summary>
		/// Durations always go to the newest statement of the session.
		/// </summary>
		private void OnQueryDurationInApplication(QueryDurationInApplication queryDuration)
		{
			Statement statement = Statements.LastOrDefault();
			if (statement != null)
				statement.Duration.InNHibernate = queryDuration.Milliseconds;
		}

		private void OnQueryDurationInDatabase(QueryDurationInDatabase queryDuration)
		{
			Statement statement = Statements.LastOrDefault();
			if (statement != null)
				statement.Duration.InDatabase = queryDuration.Milliseconds;
		}

		private void OnLoadedEntity(LoadedEntity loadedEntity)
		{
			// Entity types are matched by name; each id is stored at most once per type.
			var entity = EntitySnapshots.FirstOrDefault(x => x.Name == loadedEntity.EntityName);
			if (entity == null)
			{
				entity = new EntitySnapshot { Name = loadedEntity.EntityName };
				EntitySnapshots.Enqueue(entity);
			}
			if (entity.Identifiers.Any(x => x == loadedEntity.EntityId) == false)
				entity.Identifiers.Enqueue(loadedEntity.EntityId);
		}

		private void OnLoadedEntityFromSecondLevelCache(LoadedEntityFromSecondLevelCache secondLevelCacheLoad)
		{
			OnLoadedEntity(secondLevelCacheLoad);
			// "Shop.Order" becomes "Order".
			int dotIndex = secondLevelCacheLoad.EntityName.LastIndexOf('.');
			string name = secondLevelCacheLoad.EntityName.Substring(dotIndex + 1);
			string text = string.Format("2nd level cache load {0} ({1} /* id */)", name, secondLevelCacheLoad.EntityId);
			AddStatement(NewStatement(secondLevelCacheLoad.SessionId, text, text, text, secondLevelCacheLoad.StackTrace,
				new[] { new Parameter("id", secondLevelCacheLoad.EntityId) }, secondLevelCacheLoad.Url, null, SqlStatementOptions.Cached));
		}

		private void OnLoadedCollectionFromSecondLevelCache(LoadedCollectionFromSecondLevelCache secondLevelCacheCollectionLoad)
		{
			int dotIndex = secondLevelCacheCollectionLoad.EntityName.LastIndexOf('.');
			string name = secondLevelCacheCollectionLoad.EntityName.Substring(dotIndex + 1);
			string text = string.Format("2nd level cache collection load {0}.{1} ({2} /* id */)", name,
				secondLevelCacheCollectionLoad.CollectionName, secondLevelCacheCollectionLoad.EntityId);
			AddStatement(NewStatement(secondLevelCacheCollectionLoad.SessionId, text, text, text, secondLevelCacheCollectionLoad.StackTrace,
				new[] { new Parameter("id", secondLevelCacheCollectionLoad.EntityId) }, secondLevelCacheCollectionLoad.Url, null, SqlStatementOptions.Cached));
		}

		/// <summary>
		/// Error statements always carry the error alert. The previous statement is flagged too,
		/// unless it is also an error, so a run of errors flags only the statement before them.
		/// </summary>
		private void OnErrorDetected(ErrorDetected err)
		{
			var statement = NewStatement(err.SessionId, err.Message, err.Message + Environment.NewLine + err.ExceptionString,
				err.Message.First50Characters(), err.StackTrace, new Parameter[0], err.Url, err.Severity + ": ", SqlStatementOptions.Warning);
			statement.IsErrorStatement = true;
			statement.AcceptAlert(AlertInformation.ErrorDetected);
			var lastStatement = Statements.LastOrDefault();
			if (lastStatement != null && lastStatement.IsErrorStatement == false)
				lastStatement.AcceptAlert(AlertInformation.ErrorDetectedSeeNextStatement);
			AddStatement(statement);
		}
	}
}
