/*
 * Refreshes session statistics on each timer tick by requesting open-session statistics from the
 * backend bridge, then, in the callback, updating each session model whose id matches a returned
 * statistic.
 */
using System;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
    public class OpenSessionStatisticsManager : PollingScreen
    {
        private readonly IAsyncBackendBridge bridge;
        private readonly Func<SessionModel[]> sessionsGenerator;

        public OpenSessionStatisticsManager(IAsyncBackendBridge bridge, Func<SessionModel[]> sessionsGenerator)
        {
            this.bridge = bridge;
            this.sessionsGenerator = sessionsGenerator;
        }

        public override void TimerTicked(object sender, EventArgs e)
        {
            bridge.GetOpenSessionStatistics(statistics =>
            {
                // The sessions are fetched inside the callback, so matching uses the sessions
                // present when the statistics arrive.
                var clonedSessions = sessionsGenerator();

                // Statistics with no matching session id are skipped; duplicate ids produce one
                // update per pair.
                var update = from newStat in statistics
                             from session in clonedSessions
                             where newStat.SessionId == session.Id
                             select new { session, newStat };

                foreach (var u in update)
                {
                    u.session.Statistics.UpdateFrom(u.newStat, u.session);
                }
            });
        }

        public override void ForceUpdate()
        {
        }
    }
}
