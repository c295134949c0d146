/*
 * Records each diffed statement once, with its status and the session it came from. A list keeps
 * insertion order for enumeration, and dictionaries serve the lookups.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Client.Model.Statements;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	public class SessionDiffResult
	{
		private readonly Dictionary<IStatementModel, DiffStatus> diffStatuses = new Dictionary<IStatementModel, DiffStatus>();
		private readonly Dictionary<IStatementModel, ISessionItem> statementSessions = new Dictionary<IStatementModel, ISessionItem>();
		private readonly List<IStatementModel> allStatements = new List<IStatementModel>();

		public IEnumerable<IStatementModel> Statements { get { return allStatements; } }

		public void Add(IStatementModel statement, ISessionItem session, DiffStatus status)
		{
			allStatements.Add(statement);
			// Adding the same statement twice throws ArgumentException from the dictionary, after
			// the list has already appended it.
			diffStatuses.Add(statement, status);
			statementSessions.Add(statement, session);
		}

		public bool Contains(IStatementModel statement)
		{
			return diffStatuses.ContainsKey(statement);
		}

		public DiffStatus GetStatementStatus(IStatementModel statementModel)
		{
			DiffStatus status;
			if (diffStatuses.TryGetValue(statementModel, out status) == false)
			{
				// Statements that were never added report Matched instead of failing.
				return DiffStatus.Matched;
			}
			return status;
		}
	}
}
