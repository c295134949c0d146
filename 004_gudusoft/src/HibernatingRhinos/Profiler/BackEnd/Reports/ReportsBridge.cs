/*
 * Owns one instance of each of six reports and fans calls out to them. AddQuery feeds a statement
 * to four of the reports only. OverallUsage and QueriesByIsolationLevel are not fed here, and the
 * latter takes whole sessions through its own AddTransactionalQueries. Clear and ClearExcept reach
 * all six.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class ReportsBridge
    {
        public ReportsBridge()
        {
            OverallUsage = new OverallUsageReport();
            UniqueQueries = new UniqueQueriesReport();
            QueriesByMethod = new QueriesByMethodReport();
            QueriesByUrl = new QueriesByUrlReport();
            ExpensiveQueries = new ExpensiveQueriesReport();
            QueriesByIsolationLevel = new QueriesByIsolationLevelReport();
        }

        public OverallUsageReport OverallUsage { get; private set; }
        public UniqueQueriesReport UniqueQueries { get; private set; }
        public QueriesByMethodReport QueriesByMethod { get; private set; }
        public QueriesByUrlReport QueriesByUrl { get; private set; }
        public ExpensiveQueriesReport ExpensiveQueries { get; private set; }
        public QueriesByIsolationLevelReport QueriesByIsolationLevel { get; private set; }

        public void AddQuery(Statement statement)
        {
            UniqueQueries.AddQuery(statement);
            QueriesByMethod.AddQuery(statement);
            QueriesByUrl.AddQuery(statement);
            ExpensiveQueries.AddQuery(statement);
        }

        public void Clear()
        {            
            OverallUsage.Clear();
            UniqueQueries.Clear();
            QueriesByMethod.Clear();
            QueriesByUrl.Clear();
            ExpensiveQueries.Clear();
            QueriesByIsolationLevel.Clear();
        }


        public void ClearExcept(string[] sessionIds)
        {
            OverallUsage.ClearExcept(sessionIds);
            UniqueQueries.ClearExcept(sessionIds);
            QueriesByMethod.ClearExcept(sessionIds);
            QueriesByUrl.ClearExcept(sessionIds);
            ExpensiveQueries.ClearExcept(sessionIds);
            QueriesByIsolationLevel.ClearExcept(sessionIds);
        }

        /// <summary>
        /// Wait for the reports to finish processing
        /// </summary>
        public void WaitForReports()
        {
            // Polls every 100 ms, sleeping before the first check, and stops once OverallUsage has
            // at most one pending item or about four seconds have elapsed.
            var startTimerTime = DateTime.UtcNow;
            TimeSpan timeSinceStart;
            do
            {
                System.Threading.Thread.Sleep(100);

                if (!ShouldWaitForTimer())
                    break;

                // Seconds is only the seconds part of the span, but with a four-second limit it
                // matches the elapsed whole seconds, so the loop ends once 4 seconds have passed.
                timeSinceStart = DateTime.UtcNow - startTimerTime;
            } while (timeSinceStart.Seconds < 4);
        }

        private bool ShouldWaitForTimer()
        {
            // Keeps waiting while more than one pending entry remains; a count of 0 or 1 ends the
            // wait.
            return OverallUsage.PendingStatsGeneration.Count > 1;
        }

    }
}
