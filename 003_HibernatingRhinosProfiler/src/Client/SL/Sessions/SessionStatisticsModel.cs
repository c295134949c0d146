using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	/// <summary>
	/// The statistics of a session: passes its warning/suggestion flags on to the session.
	/// </summary>
	public class SessionStatisticsModel
	{
		public void UpdateFrom(SessionStatistics statistics, SessionModel session)
		{
			session.SetWarnings(statistics.HasWarnings);
			session.SetSuggestions(statistics.HasSuggestions);
		}
	}
}
