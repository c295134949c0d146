/*
 * Describes the Entity Framework target: names, default port 22898, processor namespace, the
 * features and reports it turns on, the namespaces listed as infrastructure and the placeholder
 * translations. Supports and SupportsReport both work as whitelists, so any enum value not named
 * returns false. The translations keep SQL wording, so [[statements]] stays statements, while
 * session placeholders become object context and the session factory becomes application.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    public class EntityFrameworkProfile : ProfilerBase
    {
        /// <summary>
        /// Public const, so other code can read the port without an instance; DefaultPort returns
        /// this same value.
        /// </summary>
        public const int EntityFrameworkProfileDefaultPort = 22898;

        public override string ShortName => "EFProf";
        public override string ProfileName => "EntityFramework";
        public override int DefaultPort => EntityFrameworkProfileDefaultPort;
        public override string[] StatementProcessorNamespaces => new[] { "EntityFramework" };

        /// <summary>
        /// Cache, Batching and Entities are named but return false, the same result the default
        /// branch gives any other unlisted feature.
        /// </summary>
        public override bool Supports(SupportedFeatures feature)
        {
            switch (feature)
            {
                case SupportedFeatures.Transactions:
                case SupportedFeatures.Duration:
                case SupportedFeatures.RowCount:
                case SupportedFeatures.RemoteConnections:
                case SupportedFeatures.QueryPlan:
                case SupportedFeatures.Filtering:
                case SupportedFeatures.ConnectionString:
                    return true;

                case SupportedFeatures.Cache:
                case SupportedFeatures.Batching:
                case SupportedFeatures.Entities:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// The report list matches the NHibernate profile case for case, including SQL-centred
        /// views such as rows percentage by query and queries by isolation level.
        /// </summary>
        public override bool SupportsReport(SupportedReports report)
        {
            switch (report)
            {
                case SupportedReports.StatementsPerItems:
                case SupportedReports.UniqueQueries:
                case SupportedReports.SessionsPerThread:
                case SupportedReports.Aggregation:
                case SupportedReports.RowsPercentageByQuery:
                case SupportedReports.Filtering:
                case SupportedReports.FileContext:
                case SupportedReports.AaAlerts:
                // The reports the back end keeps for these views (ReportsBridge needs each one).
                case SupportedReports.OverallUsage:
                case SupportedReports.ExpensiveQueries:
                case SupportedReports.QueriesByIsolationLevel:
                case SupportedReports.QueriesByMethod:
                case SupportedReports.QueriesByTable:
                case SupportedReports.QueriesByAlert:
                case SupportedReports.QueriesByUrl:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Built anew on every read, so a caller that changes the returned list leaves the profile
        /// unchanged.
        /// </summary>
        public override List<string> InfrastructureNamespaces => new List<string> { "log4net", "Castle.", "System.", "Microsoft.", "HibernatingRhinos.Profiler.Appender", "Rhino.Commons", "System.Data" };

        /// <summary>
        /// Created once per instance with an ordinal comparer, so lookups are case-sensitive and
        /// cased variants such as [[TABLES]] need their own keys. Most SQL placeholders map to
        /// themselves, for example [[shortSql]] to shortSql and [[formattedSql]] to formattedSql.
        /// </summary>
        public override IDictionary<string, string> Translations { get; } = new Dictionary<string, string>(System.StringComparer.Ordinal)
        {
           {"[[session]]", "object context"},
           {"[[Session]]", "Object Context"},
           {"[[sessionfactory]]", "application"},
           {"[[sessions]]", "object contexts"},
           {"[[profile]]", "Entity Framework"},
           {"[[profile-note]]", ""},
           {"[[statements]]", "statements"},
           {"[[STATEMENTS]]", "STATEMENTS"},
           {"[[Statement]]", "Statement"},
           {"[[statement]]", "statement"},
           {"[[table]]", "Table"},
           {"[[tables]]", "Tables"},
           {"[[TABLES]]", "TABLES"},
           {"[[queries]]", "queries"},
           {"[[statementCount]]", "statementCount"},
           {"[[formattedSql]]", "formattedSql"},
           {"[[shortSql]]", "shortSql"},
        };

    }
}
