/*
 * Diffs two sessions' statements and skips transactions. Each statement of the first session is
 * paired with the earliest unused matching statement of the second and recorded as Matched under
 * the second session, or else recorded as Removed under the first. Second-session statements still
 * unused afterwards are recorded as Added.
 */
using HibernatingRhinos.Profiler.BackEnd.Bridge;
namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	public class SessionDiffGenerator
	{
		private readonly ISessionItem first;
		private readonly ISessionItem second;

		public SessionDiffGenerator(ISessionItem first, ISessionItem second)
		{
			this.first = first;
			this.second = second;
		}

		public SessionDiffResult Generate()
		{
			var result = new SessionDiffResult();

			foreach (var statement in first.SessionStatements.Statements)
			{
				if (statement.IsTransaction)
				{
					continue;
				}

				var matched = false;
				foreach (var otherStatement in second.SessionStatements.Statements)
				{
					// Skipping statements already in the result stops one second-session statement
					// from matching two first-session ones.
					if (result.Contains(otherStatement))
					{
						continue;
					}

					if (statement.MatchWith(otherStatement))
					{
						result.Add(otherStatement, second, DiffStatus.Matched);
						matched = true;
						break;
					}
				}
				if (matched == false)
				{
					result.Add(statement, first, DiffStatus.Removed);
				}
			}

			foreach (var statement in second.SessionStatements.Statements)
			{
				if (statement.IsTransaction)
				{
					continue;
				}

				if (result.Contains(statement))
				{
					continue;
				}
				result.Add(statement, second, DiffStatus.Added);
			}

			return result;
		}
	}
}
