using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	/// <summary>
	/// The counts of a session (statements, cached, in transactions) for its list row; passes its
	/// warning/suggestion flags on to the session.
	/// </summary>
	public class SessionStatisticsModel : PropertyChangedBase
	{
		public int NumberOfStatements { get; private set; }

		public int NumberOfCachedStatements { get; private set; }

		public int NumberOfTransactionsStatements { get; private set; }

		public void UpdateFrom(SessionStatistics statistics, SessionModel session)
		{
			NumberOfStatements = statistics.NumberOfStatements;
			NumberOfCachedStatements = statistics.NumberOfCachedStatements;
			NumberOfTransactionsStatements = statistics.NumberOfTransactionsStatements;
			session.SetWarnings(statistics.HasWarnings);
			session.SetSuggestions(statistics.HasSuggestions);
			NotifyOfPropertyChange(string.Empty);
		}
	}
}
