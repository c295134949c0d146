/*
 * Describes the Cosmos DB target for the profiler back end: its names, default port 22899,
 * processor namespace and trial lengths, the features and reports it turns on, the one connection
 * type it offers and its placeholder translations. Supports and SupportsReport both work as
 * whitelists, so any enum value not named in a case returns false. The Translations map feeds
 * ProfileExtensions.Translate, which swaps placeholders such as [[session]] for Cosmos wording
 * like request.
 */
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    public class CosmosDBProfile : ProfilerBase
    {
        /// <summary>
        /// Public const, so other code can read the port without an instance; DefaultPort returns
        /// this same value.
        /// </summary>
        public const int CosmosProfileDefaultPort = 22899;

        public override string ShortName => "CosmosDBProf";
        public override string ProfileName => "CosmosDB";
        public override int DefaultPort => CosmosProfileDefaultPort;
        /// <summary>
        /// Expression-bodied, so every read builds a fresh array and a caller changing it leaves
        /// the profile unchanged.
        /// </summary>
        public override string[] StatementProcessorNamespaces => new[] { "CosmosDB" };
        public override int TrialDurationInDays => 14;
        public override int TrialExtensionDurationInDays => 7;

        /// <summary>
        /// Only remote connections, duration and request charge are on; transactions, row counts
        /// and every other feature fall to the default and return false.
        /// </summary>
        public override bool Supports(SupportedFeatures feature)
        {
            switch (feature)
            {
                case SupportedFeatures.RemoteConnections:
                case SupportedFeatures.Duration:
                case SupportedFeatures.RequestCharge:
                    return true;
                default:
                    return false;
            }
        }

        public override bool SupportsReport(SupportedReports report)
        {
            switch (report)
            {
                case SupportedReports.UniqueQueries:
                case SupportedReports.StatementsPerItems:
                case SupportedReports.Aggregation:
                case SupportedReports.Filtering:
                case SupportedReports.FileContext:
                case SupportedReports.RequestsByUrl:
                case SupportedReports.AaAlerts:
                // The reports the back end keeps for these views (ReportsBridge needs each one).
                case SupportedReports.OverallUsage:
                case SupportedReports.ExpensiveRequests:
                case SupportedReports.RequestsByConsistencyLevel:
                case SupportedReports.RequestsByMethod:
                case SupportedReports.RequestsByCollection:
                case SupportedReports.RequestsByAlert:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Builds a new list on each call, holding one CosmosDBConnectionDefinition.
        /// </summary>
        public override IList<IConnectionDefinition> GetAvailableConnectionTypes()
        {
            return new List<IConnectionDefinition>
            {
                new CosmosDBConnectionDefinition()
            };
        }

        public override List<string> InfrastructureNamespaces => new List<string> { "System.", "Microsoft.", "HibernatingRhinos.Profiler.Appender", "Rhino.Commons"};

        /// <summary>
        /// Created once per profile instance and reused by every Translate call. Keys are compared
        /// ordinally, so [[session]] and [[Session]] are separate entries, each giving its own
        /// casing. [[profile-note]] maps to an empty string, which removes the placeholder from the
        /// text.
        /// </summary>
        public override IDictionary<string, string> Translations { get; } = new Dictionary<string, string>(System.StringComparer.Ordinal)
        {
            {"[[session]]", "request"},
            {"[[Session]]", "Request"},
            {"[[sessionfactory]]", "Cosmos Client"},
            {"[[sessions]]", "requests"},
            {"[[profile]]", "Cosmos DB"},
            {"[[profile-note]]", ""},
            {"[[statements]]", "operations"},
            {"[[STATEMENTS]]", "OPERATIONS"},
            {"[[Statement]]", "Operation"},
            {"[[statement]]", "operation"},
            {"[[table]]", "Container"},
            {"[[tables]]", "Containers"},
            {"[[TABLES]]", "CONTAINERS"},
            {"[[queries]]", "operations"},
            {"[[statementCount]]", "operationCount"},
            {"[[formattedSql]]", "formattedOperationInfo"},
            {"[[shortSql]]", "shortOperationInfo"}
        };
    }
}
