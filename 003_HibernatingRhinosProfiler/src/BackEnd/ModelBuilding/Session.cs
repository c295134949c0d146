using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using Newtonsoft.Json;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
	public class Session
	{
		public Session(SessionIdHolder sessionId)
		{
			Id = sessionId;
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
			var ls = new SessionStatistics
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
					ls.NumberOfCachedStatements++;
				}
				else if (statement.IsTransaction)
				{
					ls.NumberOfTransactionsStatements++;
				}
				else
				{
					ls.NumberOfStatements++;
				}

				// The flags only ever go from false to true, so once one is set its alert scan is
				// skipped for the remaining statements.
				if (ls.HasSuggestions == false)
				{
					if(statement.Alerts.Any(x=>x.Severity == Severity.Suggestion))
					{
						ls.HasSuggestions = true;
					}
				}

				if (ls.HasWarnings == false)
				{
					if (statement.Alerts.Any(x => x.Severity == Severity.Warning))
					{
						ls.HasWarnings = true;
					}
				}
			}

			return ls;
		}

		public StatementSnapshot[] GetStatementsSnapshots()
		{
			// The result is sorted by Position, so its order does not depend on the order in which
			// statements were enqueued.
			return Statements.Select(statement => statement.CreateSnapshot()).OrderBy(snapshot=>snapshot.Position).ToArray();
		}

	}
}
