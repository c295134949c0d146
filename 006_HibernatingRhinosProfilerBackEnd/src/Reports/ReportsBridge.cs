/*
 * Keeps one instance of each report kind that the current profile supports and hands incoming data
 * to them. The constructor asks Profile.Current once per report kind and leaves unsupported
 * reports null. For that reason the clearing methods use null-conditional calls, while the add
 * methods call their reports directly. SQL statements reach the query reports through AddQuery,
 * and Cosmos DB operations reach the request reports through AddOperation. WaitForReports polls
 * OverallUsage until its pending statistics generation is empty or a time limit passes.
 */
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;


namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class ReportsBridge
    {
        /// <summary>
        /// Assigned only in the constructor, and left null when Profile.Current does not support
        /// the report, so outside readers must check for null.
        /// </summary>
        public OverallUsageReport OverallUsage { get; private set; }
        public UniqueQueriesReport UniqueQueries { get; private set; }
        public QueriesByMethodReport QueriesByMethod { get; private set; }
        public QueriesByTableReport QueriesByTable { get; private set; }
        public QueriesByAlertReport QueriesByAlert { get; private set; }
        public QueriesByUrlReport QueriesByUrl { get; private set; }
        public ExpensiveQueriesReport ExpensiveQueries { get; private set; }
        public QueriesByIsolationLevelReport QueriesByIsolationLevel { get; private set; }

        /// <summary>
        /// These are get-only, so they can be assigned only in the constructor, and they also stay
        /// null when unsupported.
        /// </summary>
        public RequestsByConsistencyLevelReport RequestsByConsistencyLevel { get; }
        public ExpensiveRequestsReport ExpensiveRequests { get; }
        public RequestsByMethodReport RequestsByMethod { get; }
        public RequestsByCollectionReport RequestsByCollection { get; }
        public RequestsByAlertReport RequestsByAlert { get; }
        public RequestsByUrlReport RequestsByUrl { get; }

        public ReportsBridge()
        {
            // Profile.Current is read at construction time, so the bridge keeps that profile's set
            // of reports for its whole life.
            if (Profile.Current.SupportsReport(SupportedReports.OverallUsage))
                OverallUsage = new OverallUsageReport();
            if (Profile.Current.SupportsReport(SupportedReports.UniqueQueries))
                UniqueQueries = new UniqueQueriesReport();
            if (Profile.Current.SupportsReport(SupportedReports.QueriesByMethod))
                QueriesByMethod = new QueriesByMethodReport();
            if (Profile.Current.SupportsReport(SupportedReports.QueriesByTable))
                QueriesByTable = new QueriesByTableReport();
            if (Profile.Current.SupportsReport(SupportedReports.QueriesByAlert))
                QueriesByAlert = new QueriesByAlertReport();

            if (Profile.Current.SupportsReport(SupportedReports.RequestsByAlert))
                RequestsByAlert = new RequestsByAlertReport();

            if (Profile.Current.SupportsReport(SupportedReports.QueriesByUrl))
                QueriesByUrl = new QueriesByUrlReport();
            if (Profile.Current.SupportsReport(SupportedReports.ExpensiveQueries))
                ExpensiveQueries = new ExpensiveQueriesReport();
            if (Profile.Current.SupportsReport(SupportedReports.QueriesByIsolationLevel))
                QueriesByIsolationLevel = new QueriesByIsolationLevelReport();

            if (Profile.Current.SupportsReport(SupportedReports.ExpensiveRequests))
                ExpensiveRequests = new ExpensiveRequestsReport();
            if (Profile.Current.SupportsReport(SupportedReports.RequestsByConsistencyLevel))
                RequestsByConsistencyLevel = new RequestsByConsistencyLevelReport();
            if (Profile.Current.SupportsReport(SupportedReports.RequestsByMethod))
                RequestsByMethod = new RequestsByMethodReport();
            if (Profile.Current.SupportsReport(SupportedReports.RequestsByCollection))
                RequestsByCollection = new RequestsByCollectionReport();
            if (Profile.Current.SupportsReport(SupportedReports.RequestsByUrl))
                RequestsByUrl = new RequestsByUrlReport();
        }
        /// <summary>
        /// Feeds one statement to six query reports; OverallUsage and QueriesByIsolationLevel are
        /// not fed here. Each report is dereferenced directly, so the current profile must support
        /// all six. Otherwise a NullReferenceException ends the method partway, after the earlier
        /// reports have already taken the statement.
        /// </summary>
        public void AddQuery(Statement statement)
        {
            UniqueQueries.AddQuery(statement);
            QueriesByMethod.Add(statement);
            QueriesByTable.Add(statement);
            QueriesByUrl.Add(statement);
            ExpensiveQueries.AddQuery(statement);
            QueriesByAlert.Add(statement);
        }
        /// <summary>
        /// The null-conditional calls skip reports that the constructor did not create.
        /// </summary>
        public void Clear()
        {
            OverallUsage?.Clear();
            UniqueQueries?.Clear();
            QueriesByMethod?.Clear();
            QueriesByTable?.Clear();
            QueriesByUrl?.Clear();
            ExpensiveQueries?.Clear();
            QueriesByIsolationLevel?.Clear();
            QueriesByAlert?.Clear();
            RequestsByConsistencyLevel?.Clear();
            ExpensiveRequests?.Clear();
            RequestsByMethod?.Clear();
            RequestsByCollection?.Clear();
            RequestsByAlert?.Clear();
            RequestsByUrl?.Clear();
        }

        /// <summary>
        /// Passes the same session id array to every created report, and each report's own
        /// ClearExcept decides what to drop.
        /// </summary>
        public void ClearExcept(string[] sessionIds)
        {
            OverallUsage?.ClearExcept(sessionIds);
            UniqueQueries?.ClearExcept(sessionIds);
            QueriesByMethod?.ClearExcept(sessionIds);
            QueriesByTable?.ClearExcept(sessionIds);
            QueriesByUrl?.ClearExcept(sessionIds);
            ExpensiveQueries?.ClearExcept(sessionIds);
            QueriesByIsolationLevel?.ClearExcept(sessionIds);
            QueriesByAlert?.ClearExcept(sessionIds);
            RequestsByConsistencyLevel?.ClearExcept(sessionIds);
            ExpensiveRequests?.ClearExcept(sessionIds);
            RequestsByMethod?.ClearExcept(sessionIds);
            RequestsByCollection?.ClearExcept(sessionIds);
            RequestsByAlert?.ClearExcept(sessionIds);
            RequestsByUrl?.ClearExcept(sessionIds);
        }

        /// <summary>
        /// Always sleeps at least 100 ms, then keeps polling while OverallUsage has pending
        /// statistics generation. The elapsed check comes after each sleep, so the wait ends after
        /// about 40 polls (about 4 seconds) even if generation is still pending. The caller cannot
        /// tell which exit was taken.
        /// </summary>
        public void WaitForReports()
        {
            var startTime = System.DateTime.UtcNow;
            System.TimeSpan elapsedTime;
            do
            {
                Thread.Sleep(100);
                if (!ShouldWaitForTimer()) break;
                elapsedTime = System.DateTime.UtcNow - startTime;
                if (elapsedTime.TotalSeconds >= 4) break;
            } while (true);
        }

        /// <summary>
        /// Keeps waiting while any generation is pending. OverallUsage is read
        /// without a null check, so it must be supported.
        /// </summary>
        private bool ShouldWaitForTimer()
        {
            return OverallUsage.PendingStatsGeneration.Count > 0;
        }

        public void AddOperation(CosmosRequestOperation operation)
        {
            // Batch operations are skipped entirely, so none of their data reaches any report.
            if (operation.IsBatchOperation)
                return;
            // Only the Document and Database resource types pass; every other resource type is
            // ignored.
            if (operation.ResourceType != CosmosResourceType.Document && operation.ResourceType != CosmosResourceType.Database)
                return;

            // Only query operations feed UniqueQueries. Every operation that passed the filters
            // feeds the six request reports below, which are dereferenced directly and so must all
            // be supported.
            if (operation.OperationType == CosmosOperationType.Query)
                UniqueQueries.AddQuery(operation);
            ExpensiveRequests.AddRequest(operation);
            RequestsByConsistencyLevel.AddRequest(operation);
            RequestsByMethod.Add(operation);
            RequestsByCollection.Add(operation);
            RequestsByAlert.Add(operation);
            RequestsByUrl.Add(operation);
        }
    }
}
