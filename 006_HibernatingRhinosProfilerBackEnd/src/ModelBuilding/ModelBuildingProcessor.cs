/*
 * Builds an in-memory model of profiled sessions from bus messages. The constructor registers one
 * handler per message type. Most handlers take the shared write lock, find the target
 * SessionInformation, and add statements, transaction markers, entity loads, durations or row
 * counts to it. WorkWithSession ignores unknown session ids, while
 * WorkWithExistingSessionOrCreateOne falls back to an automatically generated session whose
 * statements are flagged orphan. SQL statements also feed the report objects and the enabled
 * statement processors, and closing a session runs the enabled session processors and detaches its
 * statistics. Initialize(ProfilerConfiguration) must run before the processor initializers and
 * before any message, because it assigns configuration, stackTraceProcessor and sessionsById.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Lifecycle;
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.BackEnd.Util;
using System.Threading;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
	/// <summary>
	/// Also exposes locked read access to reports, recent statements, session copies and session
	/// factory statistics.
	/// </summary>
	public class ModelBuildingProcessor : AbstractMessageProcessor, IProfilerConfigurationAware, IStatementProcessorsAware, ISessionProcessorsAware
	{
		/// <summary>
		/// Assigned only in Initialize(ProfilerConfiguration) and passed to every session
		/// processor, so it is null until that call.
		/// </summary>
		private PersistentSessionDictionary sessionsById;
		private ProfilerConfiguration configuration;
		/// <summary>
		/// Incremented atomically to number the display names of new sessions; Clear and
		/// ClearExcept reset it to 0, so numbering starts again at #1.
		/// </summary>
		private int sessionCounter;		
		private StackTraceProcessor stackTraceProcessor;
		private OpenedSessionStatistics openSessionStatistics;
		
		public ModelBuildingProcessor(IBus bus)
			: base(bus)
		{
			// Subscribed in the constructor, so the overall usage report receives every session
			// announced through RegisterSession.
			OnSessionStart += overallUsage.OnSessionStart;
			Register<RenameSession>(OnRenameSession);
			Register<ChildSessionCreated>(OnChildSessionCreated);
			Register<SessionClosed>(OnSessionClosed);
			Register<SessionOpened>(OnSessionOpened);
			Register<SqlStatementMessage>(OnSqlStatement);
			Register<SessionFactoryStats>(OnSessionFactoryStats);
			Register<LoadedEntity>(OnLoadedEntity);
			Register<LoadedEntityFromSecondLevelCache>(OnLoadedEntityFromSecondLevelCache);
			Register<TransactionBegan>(OnTransactionBegan);
			Register<TransactionRollback>(OnTransactionRollback);
			Register<TransactionCommitted>(OnTransactionCommitted);
			Register<TransactionDisposed>(OnTransactionDisposed);
			Register<CountOfRowsInQuery>(OnCountOfRowsInQuery);
			Register<ErrorDetected>(OnErrorDetected);
			Register<LoadedCollectionFromSecondLevelCache>(OnLoadedCollectionFromSecondLevelCache);
			Register<QueryDurationInDatabase>(OnQueryDurationInDatabase);
			// The application-side duration message is routed to OnQueryDurationInNHibernate,
			// which fills Duration.InNHibernate.
			Register<QueryDurationInApplication>(OnQueryDurationInNHibernate);		
			// Created here because CreateSessionInformation attaches each new session's Changed
			// and StatementsChanged to it; assigning another instance through the setter affects
			// only sessions created afterwards.
			OpenSessionStatistics = new OpenedSessionStatistics();
		}

		public OpenedSessionStatistics OpenSessionStatistics
		{
			get
			{
				return openSessionStatistics;
			}
			set { openSessionStatistics = value; }
		}
		
		/// <summary>
		/// The reports are fed under the write lock, read through ReadReport under the read lock,
		/// and reset together by Clear and ClearExcept.
		/// </summary>
		private readonly OverallUsageReport overallUsage = new OverallUsageReport();
		private readonly QueriesByMethodReport queriesByMethod = new QueriesByMethodReport();
		private readonly QueriesByUrlReport queriesByUrlReport = new QueriesByUrlReport();
		private readonly ExpensiveQueriesReport expensiveQueriesReport = new ExpensiveQueriesReport();
        private readonly QueriesByIsolationLevelReport queriesByIsolationLevelReport = new QueriesByIsolationLevelReport();
		/// <summary>
		/// Guards sessionsById, recentStatements, the reports and CurrentStats; Write delegates
		/// return null because only their side effects matter.
		/// </summary>
		private readonly ReaderWriterLock<object> readerWriterLock = new ReaderWriterLock<object>();
		/// <summary>
		/// Keyed by session factory name, so a later stats message with the same name replaces the
		/// earlier entry.
		/// </summary>
		public IDictionary<string, SessionFactoryStats> CurrentStats = new Dictionary<string, SessionFactoryStats>();

		/// <summary>
		/// Marks the parent as waiting so that a later SessionOpened on the same thread can reuse
		/// it; a message for an unregistered session id is ignored.
		/// </summary>
		private void OnChildSessionCreated(ChildSessionCreated childSessionCreated)
		{
			WorkWithSession(childSessionCreated.SessionId, delegate(SessionInformation information)
			{
				information.WaitingForChildSession = true;
				sessionsById.AddSessionWaitingForChildSession(information);
			});
		}

		private void OnRenameSession(RenameSession renameSession)
		{
			WorkWithSession(renameSession.SessionId, delegate(SessionInformation information)
			{
				information.Name = renameSession.Name;
			});
		}

		/// <summary>
		/// Holds at most 100 statements; the same list is given to PersistentSessionDictionary and
		/// to every SessionInformation created here.
		/// </summary>
		private readonly LimitedList<SqlStatement> recentStatements = new LimitedList<SqlStatement>(100);

		/// <summary>
		/// AddFirst returns a new list that must be assigned back; registering processors A then B
		/// yields the order B, A.
		/// </summary>
		private ImutableList<AbstractStatementProcessor> statementProcessors = new ImutableList<AbstractStatementProcessor>();

		public LimitedList<SqlStatement> RecentStatements
		{
			get
			{
				return recentStatements;
			}
		}

		private ImutableList<AbstractSessionProcessor> sessionProcessors = new ImutableList<AbstractSessionProcessor>();

		/// <summary>
		/// The filter is lazy, so DisabledAlerts is consulted on every enumeration and a change to
		/// it applies to the next message.
		/// </summary>
		private IEnumerable<AbstractStatementProcessor> EnabledStatementProcessors
		{
			get { return statementProcessors.Where(x => configuration.DisabledAlerts.Contains(x.Name) == false); }
		}

		private IEnumerable<AbstractSessionProcessor> EnabledSessionProcessors
		{
			get { return sessionProcessors.Where(x => configuration.DisabledAlerts.Contains(x.Name) == false); }
		}

        private readonly UniqueQueriesReport uniqueQueries = new UniqueQueriesReport();

		public void Initialize(ProfilerConfiguration config)
		{
			configuration = config;
			stackTraceProcessor = new StackTraceProcessor(configuration);
			sessionsById = new PersistentSessionDictionary(recentStatements, configuration);
		}

		public void Initialize(AbstractStatementProcessor[] processors)
		{
			// Each processor is prepended, so the list ends up in reverse order of the array.
			processors.Apply(x => statementProcessors = statementProcessors.AddFirst(x));
		}

		public void Initialize(AbstractSessionProcessor[] processors)
		{
			processors.Apply(x =>
			                 	{
			                 		// Relies on sessionsById already being created by
			                 		// Initialize(ProfilerConfiguration); called earlier, every
			                 		// processor would get null.
			                 		x.SessionsById = sessionsById;
			                 		sessionProcessors = sessionProcessors.AddFirst(x);
			                 	});
		}

		/// <summary>
		/// Starts as an empty delegate, so it can be invoked without a null check, and removing the
		/// last subscriber still leaves the empty delegate in place.
		/// </summary>
		private Action<SessionInformation> onSessionStart = delegate { };

		public event Action<SessionInformation> OnSessionStart
		{
			add
			{
				Action<SessionInformation> sessionInformationAction;
				Action<SessionInformation> original;
				// Lock-free update: if another thread replaced the delegate between the read and
				// the CompareExchange, the returned value differs from original and the loop
				// retries with the fresh delegate.
				do
				{
					original = onSessionStart;
					var changedTo = original + value;
					sessionInformationAction = Interlocked.CompareExchange(ref onSessionStart, changedTo, original);
				} while (sessionInformationAction != original);
			}
			remove
			{
				Action<SessionInformation> sessionInformationAction;
				Action<SessionInformation> original;
				do
				{
					original = onSessionStart;
					var changedTo = original - value;
					sessionInformationAction = Interlocked.CompareExchange(ref onSessionStart, changedTo, original);
				} while (sessionInformationAction != original);
			}
		}

		/// <summary>
		/// Raised from OnSessionClosed after the write lock is released.
		/// </summary>
		private Action<SessionInformation> onSessionEnd = delegate { };

		public event Action<SessionInformation> OnSessionEnd
		{
			add
			{
				Action<SessionInformation> sessionInformationAction;
				Action<SessionInformation> original;
				do
				{
					original = onSessionEnd;
					var changedTo = original + value;
					sessionInformationAction = Interlocked.CompareExchange(ref onSessionEnd, changedTo, original);
				} while (sessionInformationAction != original);
			}
			remove
			{
				Action<SessionInformation> sessionInformationAction;
				Action<SessionInformation> original;
				do
				{
					original = onSessionEnd;
					var changedTo = original - value;
					sessionInformationAction = Interlocked.CompareExchange(ref onSessionEnd, changedTo, original);
				} while (sessionInformationAction != original);
			}
		}

		/// <summary>
		/// The duration is applied to the session's last statement, so it relies on arriving right
		/// after that statement; with no statements, or for an unregistered session, it is dropped.
		/// </summary>
		private void OnQueryDurationInNHibernate(QueryDurationInApplication queryDuration)
		{
			WorkWithSession(queryDuration.SessionId, delegate(SessionInformation session)
			{
				SqlStatement statement = session.Statements.LastOrDefault();
				if (statement != null)
					statement.Duration.InNHibernate = queryDuration.Milliseconds;
			});
		}

		/// <summary>
		/// Same rule as the application-side duration: the last statement of a registered session
		/// receives the value, otherwise nothing happens.
		/// </summary>
		private void OnQueryDurationInDatabase(QueryDurationInDatabase queryDuration)
		{
			WorkWithSession(queryDuration.SessionId, delegate(SessionInformation session)
			{
				SqlStatement statement = session.Statements.LastOrDefault();
				if (statement != null)
					statement.Duration.InDatabase = queryDuration.Milliseconds;
			});
		}

		/// <summary>
		/// Records a cache hit as a synthetic statement, so cached loads appear in the session
		/// alongside real SQL.
		/// </summary>
		private void
			OnLoadedCollectionFromSecondLevelCache(LoadedCollectionFromSecondLevelCache secondLevelCacheCollectionLoad)
		{
			WorkWithExistingSessionOrCreateOne(secondLevelCacheCollectionLoad.SessionId, secondLevelCacheCollectionLoad.Url,
			                                   delegate(SessionInformation session)
			                                   	{
			                                   		// LastIndexOf returns -1 when there is no dot, so
			                                   		// Substring(0) keeps the whole name; "Shop.Order"
			                                   		// becomes "Order".
			                                   		int dotIndex = secondLevelCacheCollectionLoad.EntityName.LastIndexOf('.');
			                                   		string name = secondLevelCacheCollectionLoad.EntityName.Substring(dotIndex + 1);
			                                   		string text =
			                                   			string.Format("2nd level cache collection load {0}.{1} ({2} /* id */)", name,
			                                   			              secondLevelCacheCollectionLoad.CollectionName, secondLevelCacheCollectionLoad.EntityId);

			                                   		

			                                   		// The same formatted text is passed for all three
			                                   		// text arguments, and the entity id is added as a
			                                   		// parameter named "id".
			                                   		SqlStatement sqlStatement = new SqlStatement(
			                                   			secondLevelCacheCollectionLoad.SessionId, text, text, text,
			                                   			stackTraceProcessor.ProcessStackTrace(secondLevelCacheCollectionLoad.StackTrace),
			                                   			new[] { new Parameter("id", secondLevelCacheCollectionLoad.EntityId) },
			                                   			secondLevelCacheCollectionLoad.Url,
			                                   			null, null,
			                                   			configuration.FindIgnoredAlerts(text, secondLevelCacheCollectionLoad.StackTrace)
			                                   			, SqlStatementOptions.Cached, null, secondLevelCacheCollectionLoad.StackTrace
			                                   			);

			                                   		// A session created on the fly gets orphan
			                                   		// statements; WorkWithExistingSessionOrCreateOne
			                                   		// later reuses such a session for unknown ids on the
			                                   		// same thread.
			                                   		if (session.AutomaticallyGenerated)
			                                   		{
			                                   			sqlStatement.IsOrphan = true;
			                                   		}

			                                   		session.AddStatement(sqlStatement);
			                                   	});
		}

		/// <summary>
		/// Hands out the live report objects, not copies; ReadReport builds it inside the read
		/// lock, so writers are excluded only while func runs.
		/// </summary>
		public class ModelReports
		{
			private readonly ModelBuildingProcessor parent;
			public ModelReports(ModelBuildingProcessor parent)
			{
				this.parent = parent;
			}

			public OverallUsageReport OverallUsage
			{
				get { return parent.overallUsage; }
			}

			public UniqueQueriesReport UniqueQueries
			{
				get { return parent.uniqueQueries; }
			}

			public QueriesByMethodReport QueriesByMethod
			{
				get { return parent.queriesByMethod; }
			}

			public QueriesByUrlReport QueriesByUrl
			{
				get { return parent.queriesByUrlReport; }
			}

			public ExpensiveQueriesReport ExpensiveQueries
			{
				get { return parent.expensiveQueriesReport; }
			}

			public QueriesByIsolationLevelReport QueriesByIsolationLevel
			{
				get { return parent.queriesByIsolationLevelReport; }
			}
		}

		/// <summary>
		/// The result is captured in a closure because the lock helper runs an action; anything
		/// func returns that still references a report stays live after the lock is released.
		/// </summary>
		public T ReadReport<T>(Func<ModelReports, T> func)
		{
			T value = default(T);
			readerWriterLock.Read(delegate(object o) { value = func(new ModelReports(this)); });
			return value;
		}

		/// <summary>
		/// Records the error as a Warning statement: the severity becomes its prefix, the full text
		/// adds the exception string, and the short text is the first 50 characters of the message.
		/// </summary>
		private void OnErrorDetected(ErrorDetected err)
		{
			WorkWithExistingSessionOrCreateOne(err.SessionId, err.Url,
			                                   delegate(SessionInformation session)
			                                   	{
			                                   		SqlStatement sqlStatement = new SqlStatement(err.SessionId, err.Message,
			                                   		                                             err.Message + Environment.NewLine + err.ExceptionString, err.Message.First50Characters()
			                                   		                                             , stackTraceProcessor.ProcessStackTrace(err.StackTrace), new Parameter[0], err.Url, err.Severity + ": ", null,
			                                   		                                             configuration.FindIgnoredAlerts(err.Message, err.StackTrace), SqlStatementOptions.Warning, null, err.StackTrace
			                                   		                                             )
			                                   		                  	{
			                                   		                  		IsErrorStatement = true,
			                                   		                  	};

			                                   		
			                                   		if (session.AutomaticallyGenerated)
			                                   		{
			                                   			sqlStatement.IsOrphan = true;
			                                   		}
			                                   		
			                                   		// The ErrorDetected alert goes on the error
			                                   		// statement itself before it is added to the
			                                   		// session.
			                                   		sqlStatement.AcceptAlert(AlertInformation.ErrorDetected);

			                                   		// if there is already a statement that we want to link the error to, don't mess
			                                   		var lastStatement = session.Statements.LastOrDefault();

			                                   		// Only a preceding non-error statement is tagged
			                                   		// with the see-next alert, so a run of consecutive
			                                   		// errors does not tag each other.
			                                   		if (lastStatement != null && lastStatement.IsErrorStatement == false)
			                                   		{
			                                   			AlertInformation aboutTheLastStatement = AlertInformation.ErrorDetectedSeeNextStatement;
			                                   			lastStatement.AcceptAlert(aboutTheLastStatement);
			                                   		}

			                                   		session.AddStatement(sqlStatement);
			                                   	});
		}

		/// <summary>
		/// GetStatement picks the matching statement; when none matches, the row count is dropped.
		/// </summary>
		private void OnCountOfRowsInQuery(CountOfRowsInQuery rowCount)
		{
			WorkWithSession(rowCount.SessionId, delegate(SessionInformation session)
			{
				SqlStatement statement = session.GetStatement(rowCount);
				if (statement == null)
					return;
				statement.AddRowCount(rowCount.RowCount);
				// Without a reported application duration, one is estimated from the row-count
				// message time minus the statement time, so timestamps T and T+250.7 ms give 250,
				// since the cast truncates.
				if (statement.Duration.InNHibernate == null)
				{
					TimeSpan duration = rowCount.SessionId.Timestamp - statement.Timestamp;
					statement.Duration.InNHibernate = (int)duration.TotalMilliseconds;
				}
			});
		}

		/// <summary>
		/// OnLoadedEntity runs first and creates the session if it is missing, so the second,
		/// separately locked lookup by the same id finds it and adds the cached-load statement.
		/// </summary>
		public void OnLoadedEntityFromSecondLevelCache(LoadedEntityFromSecondLevelCache secondLevelCacheLoad)
		{
			OnLoadedEntity(secondLevelCacheLoad);
			WorkWithSession(secondLevelCacheLoad.SessionId, delegate(SessionInformation session)
			{
				// Same short-name rule as for collections: text after the last dot, or the whole
				// name when there is no dot.
				int dotIndex = secondLevelCacheLoad.EntityName.LastIndexOf('.');
				string name = secondLevelCacheLoad.EntityName.Substring(dotIndex + 1);
				string text =
					string.Format("2nd level cache load {0} ({1} /* id */)", name,
					              secondLevelCacheLoad.EntityId);

				SqlStatement sqlStatement = new SqlStatement(
					secondLevelCacheLoad.SessionId, text, text, text,
					stackTraceProcessor.ProcessStackTrace(secondLevelCacheLoad.StackTrace), new[] { new Parameter("id", secondLevelCacheLoad.EntityId) },
					secondLevelCacheLoad.Url,
					null, null,
					configuration.FindIgnoredAlerts(text, secondLevelCacheLoad.StackTrace),
					SqlStatementOptions.Cached, null, secondLevelCacheLoad.StackTrace
					);

				if (session.AutomaticallyGenerated)
				{
					sqlStatement.IsOrphan = true;
				}
				
				session.AddStatement(sqlStatement);
			});
		}

		/// <summary>
		/// A dispose message that arrives while the session has no active transaction adds nothing.
		/// </summary>
		private void OnTransactionDisposed(TransactionDisposed tx)
		{
			WorkWithExistingSessionOrCreateOne(tx.SessionId, tx.Url, delegate(SessionInformation session)
			{
				if (session.IsInActiveTransaction == false)
					return;
				session.AddActionToCurrentTransaction(AlertInformation.TransactionDisposedWithoutRollback);
			}
			);
		}

		/// <summary>
		/// Statement processors see the commit marker, and the isolation level report reads the
		/// session's transactional queries, before CompleteTransactionProcessing is called.
		/// </summary>
		private void OnTransactionCommitted(TransactionCommitted tx)
		{
			WorkWithExistingSessionOrCreateOne(tx.SessionId, tx.Url, delegate(SessionInformation session)
			{
				SqlStatement transaction = session.TransactionCommit(tx);
				EnabledStatementProcessors.Apply(x => x.AfterAttachingToSession(session, transaction));
                queriesByIsolationLevelReport.AddTransactionalQueries(session);
				session.CompleteTransactionProcessing();
			});
		}

		/// <summary>
		/// Same sequence as a commit, using the rollback marker.
		/// </summary>
		private void OnTransactionRollback(TransactionRollback tx)
		{
			WorkWithExistingSessionOrCreateOne(tx.SessionId, tx.Url, delegate(SessionInformation session)
			{
				SqlStatement transaction = session.TransactionRollback(tx);
				EnabledStatementProcessors.Apply(x => x.AfterAttachingToSession(session, transaction));
                queriesByIsolationLevelReport.AddTransactionalQueries(session);
				session.CompleteTransactionProcessing();
			});
		}

		/// <summary>
		/// Only the statement processors see the begin marker; the isolation level report is fed at
		/// commit or rollback.
		/// </summary>
		private void OnTransactionBegan(TransactionBegan tx)
		{
			WorkWithExistingSessionOrCreateOne(tx.SessionId, tx.Url, delegate(SessionInformation session)
			{
				SqlStatement transaction = session.NewTransaction(tx);
				EnabledStatementProcessors.Apply(x => x.AfterAttachingToSession(session, transaction));
			});
		}

		/// <summary>
		/// Records the entity name and id on the session, creating an automatically generated
		/// session for an unknown id.
		/// </summary>
		private void OnLoadedEntity(LoadedEntity loadedEntity)
		{
			WorkWithExistingSessionOrCreateOne(loadedEntity.SessionId, loadedEntity.Url,
			                                   delegate(SessionInformation session)
			                                   {
			                                   	session.NewEntityLoaded(loadedEntity.EntityName, loadedEntity.EntityId);
			                                   });
		}

		/// <summary>
		/// Written under the write lock so CloneCurrentStats never copies the dictionary while it
		/// changes.
		/// </summary>
		private void OnSessionFactoryStats(SessionFactoryStats stats)
		{
			readerWriterLock.Write(delegate
			                       	{
			                       		CurrentStats[stats.Name] = stats;
			                       		return null;
			                       	});
		}

		private void OnSqlStatement(SqlStatementMessage sqlStatementMessage)
		{
			// The SQL is processed before the lock is taken, so the lock is held only while the
			// statement is attached.
			SqlStatement sqlStatement = new SqlStatementProcessor(sqlStatementMessage, configuration).ProcessSql();

			WorkWithExistingSessionOrCreateOne(sqlStatementMessage.SessionId, sqlStatementMessage.Url,
			                                   delegate(SessionInformation session)
			                                   	{
			                                   		// The id and the AlertsChanged handler are set
			                                   		// before the statement is added, so alerts raised by
			                                   		// the processors below notify the session.
			                                   		sqlStatement.InternalSessionId = session.Id;
		                                   			sqlStatement.AlertsChanged += session.OneOfStatementsChanged;
			                                   		session.AddStatement(sqlStatement);
			                                   		
			                                   		// Added to the current transaction after the
			                                   		// session's own list, so the isolation level report
			                                   		// sees it at commit or rollback.
			                                   		session.AddTransactionalStatement(sqlStatement);
			                                   		uniqueQueries.AddQuery(sqlStatement);
			                                   		queriesByMethod.AddQuery(sqlStatement);
			                                   		queriesByUrlReport.AddQuery(sqlStatement);
			                                   		expensiveQueriesReport.AddQuery(sqlStatement);
			                                   		// The processors run last and see the statement
			                                   		// already in the session and in every report.
			                                   		foreach (var processor in EnabledStatementProcessors)
			                                   		{
			                                   			processor.AfterAttachingToSession(session, sqlStatement);
			                                   		}
			                                   	});
		}

		#region Session Management

		/// <summary>
		/// Runs action on the session with this id or, failing that, on a same-thread session
		/// ending in an orphan statement, or else on a new automatically generated session.
		/// </summary>
		private void WorkWithExistingSessionOrCreateOne(SessionId sessionId, string url, Action<SessionInformation> action)
		{
			readerWriterLock.Write(delegate
			                       	{
			                       		SessionInformation information;
			                       		if (sessionsById.TryGetValue(sessionId, out information) == false)
			                       		{
			                       			// Try to figure out between multiple sessions per multiple threads by comparing thread ids
			                       			// IMPORTANT: This can still produce statements appended to wrong SessionInformation object but
			                       			// at least 1) it doesn't create a new SessionInformation objects per single NHProf session and 
			                       			// 2) it doesn't add statements to completely wrong thread
			                       			// It prevents nasty bugs when one session generates one or zero statements (Dispose() is called before session generates statement)
			                       			// When information is null at this point, statement will be appended as orphan to most recent SessionInformation object with
			                       			// the same thread id
			                       			// Create session if still not found
			                       			if (sessionsById.TryGetValueByThreadId(sessionId.IdentifierId.ThreadId, out information))
			                       			{
			                       				// Reuse requires the last statement to be an orphan;
			                       				// a message for an unknown id on thread 7 joins
			                       				// thread 7's latest session only if that session's
			                       				// last statement is orphan, otherwise a new session
			                       				// is made.
			                       				if(information.Statements.Count > 0)
			                       				{
			                       					SqlStatement lastStatement = information.Statements.Last();
			                       					if (lastStatement.IsOrphan)
			                       					{
			                       						action(information);
			                       						return null;
			                       					}
			                       				}
			                       			}
			                       			information = CreateSessionInformation(sessionId, url);
											information.AutomaticallyGenerated = true;
			                       			// Announces the new session, so OnSessionStart
			                       			// subscribers run while the write lock is still held.
			                       			RegisterSession(information.SessionId, information, true);
			                       		}
			                       		action(information);
			                       		return null;
			                       	});
		}

		/// <summary>
		/// Interlocked.Increment gives each new session the next number, so the third session since
		/// the last clear is named "[[session]] #3".
		/// </summary>
		private SessionInformation CreateSessionInformation(SessionId sessionId, string url)
		{
			int id = Interlocked.Increment(ref sessionCounter);

			var information = new SessionInformation(sessionId, RecentStatements, configuration, "[[session]] #" + id, url);

			// These subscriptions are removed again in OnSessionClosed, which also drops the
			// session's open-session statistics.
			information.Changed += OpenSessionStatistics.UpdateStatistics;
			information.StatementsChanged += OpenSessionStatistics.UpdateStatistics;
			return information;
		}

		/// <summary>
		/// The close work runs under the lock, and the end event and detaching run after it is
		/// released; for an unregistered id only the lock step runs and finds nothing.
		/// </summary>
		private void OnSessionClosed(SessionClosed sessionClosed)
		{
			SessionInformation sessionInformation = null;
			WorkWithSession(sessionClosed.SessionId, delegate(SessionInformation session)
			{
				sessionInformation = session;
				session.SessionClosed(sessionClosed.SessionId.Timestamp);
				foreach (var processor in EnabledSessionProcessors)
				{
					processor.OnSessionClosed(session);
				}
			});
			if (sessionInformation != null)
			{
				onSessionEnd(sessionInformation);
				sessionInformation.Changed -= OpenSessionStatistics.UpdateStatistics;
				sessionInformation.StatementsChanged -= OpenSessionStatistics.UpdateStatistics;
				OpenSessionStatistics.RemoveClosedSessionStatistics(sessionInformation.Id);
				// From now on, Changed events of the closed session reach the dictionary's
				// UpdateSessionIfStored instead of the open-session statistics.
				sessionInformation.Changed += sessionsById.UpdateSessionIfStored;
				sessionsById.RemoveSessionWaitingForChildSession(sessionInformation);
				sessionsById.SaveClosedSessionGuid(sessionInformation.Id);
				sessionsById.RemoveEventsAssociatedWithSession(sessionInformation);
			}
		}

		/// <summary>
		/// Three cases: an automatically generated session matching the id is rebound with UpdateId
		/// and not announced again; a parent on the same thread waiting for a child is reused
		/// without an announcement; otherwise a new session is created and announced.
		/// </summary>
		private void OnSessionOpened(SessionOpened sessionOpened)
		{
			bool exists = false;
			SessionInformation existingSession = null;
			bool registerExistingSession = false;
			readerWriterLock.Write(delegate
			                       	{
			                       		if (sessionsById.TryGetAutomaticallyGeneratedSession(sessionOpened.SessionId,
			                       		                                                     out existingSession))
			                       		{

                                            sessionsById.UpdateId(existingSession, sessionOpened.SessionId, recentStatements);
			                       			exists = true;
			                       		}
			                       		// This lookup can overwrite existingSession from the first
			                       		// check, but exists returns early before existingSession
			                       		// is used.
			                       		if (sessionsById.TryGetOpenSessionOnSameThreadWaitingForChildSession(
			                       			sessionOpened.SessionId, out existingSession))
			                       		{
			                       			registerExistingSession = true;
			                       		}
			                       		return null;
			                       	});
			if (exists)
				return;
			if (registerExistingSession)
			{
				existingSession.WaitingForChildSession = false;
				RegisterSession(sessionOpened.SessionId, existingSession, false);
			}
			else
			{
				RegisterSession(sessionOpened.SessionId, CreateSessionInformation(sessionOpened.SessionId, sessionOpened.Url), true);
			}
		}

		/// <summary>
		/// The dictionary is updated under the write lock; the announcement, when requested, runs
		/// after that lock step.
		/// </summary>
		private void RegisterSession(SessionId id, SessionInformation information, bool announceNewSession)
		{
			readerWriterLock.Write(delegate
			                       	{
			                       		sessionsById.Add(id, information);
			                       		return null;
			                       	});
			if (announceNewSession)
				onSessionStart(information);
		}

		/// <summary>
		/// Returns the live session object, or null when the id is unknown.
		/// </summary>
		private SessionInformation GetCurrentSessionForReadOnly(SessionId sessionId)
		{
			SessionInformation value = null;
			readerWriterLock.Read(o => sessionsById.TryGetValue(sessionId, out value));
			return value;
		}

		/// <summary>
		/// Unknown session ids are silently ignored, unlike WorkWithExistingSessionOrCreateOne,
		/// which creates a session.
		/// </summary>
		private void WorkWithSession(SessionId sessionId, Action<SessionInformation> action)
		{
			readerWriterLock.Write(delegate
			                       	{
			                       		SessionInformation information;
			                       		if (sessionsById.TryGetValue(sessionId, out information) == false)
			                       			return null;
			                       		action(information);
			                       		return null;
			                       	});
		}

		#endregion

		/// <summary>
		/// Resets sessions, recent statements, every report and the counter in one write-locked
		/// step; CurrentStats is not cleared.
		/// </summary>
		public void Clear()
		{
			readerWriterLock.Write(delegate
			                       	{
			                       		sessionsById.Clear();
			                       		recentStatements.Clear();
			                       		uniqueQueries.Clear();
			                       		overallUsage.Clear();
			                       		queriesByMethod.Clear();
			                       		queriesByUrlReport.Clear();
			                       		expensiveQueriesReport.Clear();
			                       		queriesByIsolationLevelReport.Clear();
			                       		sessionCounter = 0;
			                       		return null;
			                       	});
		}

		/// <summary>
		/// Guids of unknown sessions are dropped while mapping to string session ids, which the
		/// recent statements and the reports use for filtering.
		/// </summary>
		public void ClearExcept(Guid[] sessionIds)
		{
			string[] sessionIdsAsString = sessionIds
				.Select(x =>
				        	{
				        		SessionInformation value;
				        		return sessionsById.TryGetValue(x, out value) ? value.SessionId.IdentifierId.SessionId : null;
				        	})
				.Where(x => x != null)
				.ToArray();

			readerWriterLock.Write(delegate
			                       	{
			                       		sessionsById.ClearExcept(sessionIds);
			                       		recentStatements.ClearExcept(
			                       			statement => sessionIdsAsString.Contains(statement.SessionId.IdentifierId.SessionId));
			                       		uniqueQueries.ClearExcept(sessionIdsAsString);
			                       		overallUsage.ClearExcept(sessionIdsAsString);
			                       		queriesByMethod.ClearExcept(sessionIdsAsString);
			                       		queriesByUrlReport.ClearExcept(sessionIdsAsString);
			                       		expensiveQueriesReport.ClearExcept(sessionIdsAsString);
                                        queriesByIsolationLevelReport.ClearExcept(sessionIdsAsString);
			                       		sessionCounter = 0;
			                       		return null;
			                       	});
		}

		/// <summary>
		/// Copies the statements under the read lock and runs the converter after it is released,
		/// so the converter never runs while the lock is held.
		/// </summary>
		public IStatementSnapshot[] RecentStatementsClone(Func<SqlStatement, IStatementSnapshot> converter)
		{
			SqlStatement[] result = new SqlStatement[0];
			readerWriterLock.Read(delegate
			                      	{
			                      		// When there is no list, the initial empty array is
			                      		// returned.
			                      		if (recentStatements == null)
			                      			return;
			                      		result = recentStatements.ToArray();
			                      	});
			return result.Select(converter).ToArray();
		}

		/// <summary>
		/// Returns whatever Clone produced under the read lock, not the stored session object.
		/// </summary>
		public bool TryGetSessionsById(Guid guid, out SessionInformation information)
		{
			bool found = false;
			SessionInformation value = null;
			readerWriterLock.Read(o =>
			                      	{
			                      		found = sessionsById.TryGetValue(guid, out value);
			                      		if (found)
			                      			value = value.Clone();
			                      	});
			information = value;
			return found;
		}

		/// <summary>
		/// The returned array is a snapshot; later stats messages replace dictionary entries but
		/// leave the array unchanged.
		/// </summary>
		public SessionFactoryStats[] CloneCurrentStats()
		{
			SessionFactoryStats[] sessionFactoryStats = null;
			readerWriterLock.Read(delegate { sessionFactoryStats = CurrentStats.Values.ToArray(); });
			return sessionFactoryStats;
		}

		/// <summary>
		/// Returns an empty array when the session id is unknown.
		/// </summary>
		public IEnumerable<IEntitySnapshot> GetEntitySnapshots(Guid sessionId)
		{
			IEnumerable<IEntitySnapshot> result = null;
			readerWriterLock.Read(o =>
			                      	{
			                      		SessionInformation session;
			                      		if (sessionsById.TryGetValue(sessionId, out session))
			                      			result = session.EntityModels.ToArray();
			                      	});
			return result ?? new IEntitySnapshot[0];
		}

		/// <summary>
		/// Forwards subscriptions straight to the recent statements list.
		/// </summary>
		public event EventHandler RecentStatementsChanged
		{
			add { recentStatements.Changed += value; }
			remove { recentStatements.Changed -= value; }
		}

		/// <summary>
		/// An unknown session gives Guid.Empty and -1; otherwise the count adds standard database
		/// and cached statements, so 5 plus 2 gives 7.
		/// </summary>
		public void GetSessionIdAndStatementCountFromStatement(SqlStatement statement, out Guid sessionId, out int statementCount)
		{
			SessionInformation session = GetCurrentSessionForReadOnly(statement.SessionId);
			if (session == null)
			{
				sessionId = Guid.Empty;
				statementCount = -1;
			}
			else
			{
				sessionId = session.Id;
				statementCount = session.CountOfStandardDatabaseStatements + session.CountOfCachedStatements;
			}
		}

		/// <summary>
		/// Delegates to the current OpenSessionStatistics instance.
		/// </summary>
		public IEnumerable<ISessionStatistics> GetOpenSessionStatistics()
		{
			return OpenSessionStatistics.GetListOfStatistics();
		}
	}
}
