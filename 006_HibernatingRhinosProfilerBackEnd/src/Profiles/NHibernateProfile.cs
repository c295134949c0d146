/*
 * Describes the NHibernate target: names, default port 22897, the processor namespaces NHibernate
 * and NHibernate.Search, the enabled features and reports, the infrastructure namespaces and
 * placeholder translations. It turns on more features than the Cosmos and Entity Framework
 * profiles, among them sessions, session ids, stack traces including LINQ and cache. Both switches
 * are whitelists, so any value not listed returns false. Translations map placeholders to plain
 * NHibernate words, such as [[sessionfactory]] to session factory.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    public class NHibernateProfile : ProfilerBase
    {
        /// <summary>
        /// Public const, so other code can read the port without an instance; DefaultPort returns
        /// this same value.
        /// </summary>
        public const int NHibernateProfileDefaultPort = 22897;

        public override string ShortName => "NHProf";

        public override string ProfileName => "NHibernate";
        public override int DefaultPort => NHibernateProfileDefaultPort;
        /// <summary>
        /// Returns a fresh two-element array on each read.
        /// </summary>
        public override string[] StatementProcessorNamespaces => new[] { "NHibernate", "NHibernate.Search" };

        /// <summary>
        /// Cache is on here, unlike in the Entity Framework profile; Batching is named but returns
        /// false, as the default branch does for any other feature.
        /// </summary>
        public override bool Supports(SupportedFeatures feature)
        {
            switch (feature)
            {
                case SupportedFeatures.Session:
                case SupportedFeatures.Transactions:
                case SupportedFeatures.Duration:
                case SupportedFeatures.RowCount:
                case SupportedFeatures.StackTrace:
                case SupportedFeatures.StackTraceIncludesLinq:
                case SupportedFeatures.RemoteConnections:
                case SupportedFeatures.QueryPlan:
                case SupportedFeatures.Filtering:
                case SupportedFeatures.SessionId:
                case SupportedFeatures.ConnectionString:
                case SupportedFeatures.Cache:
                    return true;

                case SupportedFeatures.Batching:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Same report set as the Entity Framework profile, case for case.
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
        /// Starts with NHibernate itself, which the Entity Framework list does not hold; the list
        /// is built anew on each read.
        /// </summary>
        public override List<string> InfrastructureNamespaces => new List<string> { "NHibernate", "log4net", "Castle.", "System.", "Microsoft.", "HibernatingRhinos.Profiler.Appender", "Rhino.Commons", "System.Data" };

        /// <summary>
        /// Uses the default string comparer, which is also case-sensitive, so [[Session]] and
        /// [[session]] stay distinct keys. Created once per instance and reused by every Translate
        /// call; replacements run in the dictionary's enumeration order.
        /// </summary>
        public override IDictionary<string, string> Translations { get; } = new Dictionary<string, string>
        {
            {"[[session]]", "session"},
            {"[[Session]]", "Session"},
            {"[[sessionfactory]]", "session factory"},
            {"[[sessions]]", "sessions"},
            {"[[profile]]", "NHibernate"},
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
