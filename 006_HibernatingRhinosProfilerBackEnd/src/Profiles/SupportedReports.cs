/*
 * Lists report kinds as one enum, with the Sql group first, then the Cosmos group, then ungrouped
 * kinds; numbering runs straight through all groups.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    public enum SupportedReports
    {
        #region Sql
        /// <summary>
        /// None is value zero, so it is the default for an unset SupportedReports.
        /// </summary>
        None,
        UniqueQueries,
        ExpensiveQueries,
        QueriesByIsolationLevel,
        QueriesByMethod,
        QueriesByTable,
        QueriesByAlert,
        QueriesByUrl,
        #endregion

        #region Cosmos
        /// <summary>
        /// Inserting or reordering any member shifts the numeric value of every later member.
        /// </summary>
        OverallUsage,
        ExpensiveRequests,
        RequestsByConsistencyLevel,
        RequestsByMethod,
        RequestsByCollection,
        RequestsByAlert,
        RequestsByUrl,
        #endregion

        /// <summary>
        /// Views the editions list among their reports.
        /// </summary>
        StatementsPerItems,
        SessionsPerThread,
        Aggregation,
        RowsPercentageByQuery,
        Filtering,
        FileContext,
        AaAlerts
    }
}
