/*
 * Describes the LLBLGen flavour of the profiler back end: its short name, default port, statement
 * processor namespace, supported features, wording translations, update endpoints and the database
 * connection types it offers. Production profiling is started by passing a license to the LLBLGen
 * appender's initializer.
 */
using System;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.Appender.LLBLGen;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    public class LLBLGenProfile : ProfilerBase
    {
        public override string RootUrl
        {
            get { return "http://mapperprofiler.example"; }
        }

        public override string ShortName
        {
            get { return "LLBLGenProf"; }
        }
        /// <summary>
        /// These two plain properties are not overrides, and they sit apart from the answers that
        /// Supports gives.
        /// </summary>
        public bool SupportsRowCount
        {
            get { return true; }
        }
        public bool SupportsCommercialSupport
        {
            get { return false; }
        }
        public override int DefaultPort
        {
            // LinqToSqlProfile defaults to 22899, so the two profiles use different default ports.
            get { return 22900; }
        }
        public override string[] StatementProcessorNamespaces
        {
            get { return new[] { "LLBLGen" }; }
        }
        /// <summary>
        /// Transactions, duration and row count are supported. Cache, batching, entities,
        /// commercial support and any feature not listed all give false.
        /// </summary>
        public override bool Supports(SupportedFeatures feature)
        {
            switch (feature)
            {
                case SupportedFeatures.Transactions:
                case SupportedFeatures.Duration:
                case SupportedFeatures.RowCount:
                    return true;
                case SupportedFeatures.Cache:
                case SupportedFeatures.Batching:
                case SupportedFeatures.Entities:
                case SupportedFeatures.CommercialSupport:
                    return false;
            }
            return false;
        }

        public override bool IsMatch(string licenseProfile)
        {
            // The comparison uses the invariant culture and ignores case, so "llblgenprof"
            // matches, and a null licenseProfile gives false.
            return "LLBLGenProf".Equals(licenseProfile, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Maps double-bracket placeholder tokens to the wording this profile uses, and the profile
        /// note marks it as beta.
        /// </summary>
        private readonly IDictionary<string, string> translations = new Dictionary<string, string>
                                                            {
                                                                  {"[[session]]", "session"},
                                                                  {"[[sessionfactory]]", "application"},
                                                                  {"[[sessions]]", "sessions"},
                                                                  {"[[profile]]", "LLBLGen"},
                                                                  {"[[profile-note]]", "beta"},
                                                            };
        public override IDictionary<string, string> Translations
        {
            get { return translations; }
        }
        public override string LatestVersionUrl
        {
            // Both update endpoints append a fixed path to BuildRootUrl.
            get { return BuildRootUrl + "/latest/llblgen"; }
        }
        public override string LatestVersionDownloadUrl
        {
            get { return BuildRootUrl + "/downloadLatest/llblgen"; }
        }

        public override IList<IConnectionDefinition> GetAvailableConnectionTypes()
        {
            // A new list is built on every call, so a caller can change its copy without affecting
            // other callers.
            return new List<IConnectionDefinition>
                       {
                           new SqlServerConnectionDefinition(),
                           new OracleConnectionDefinition(),
                           new MySqlConnectionDefinition(),
                           new NpgsqlConnectionDefinition(),
                           new SQLiteConnectionDefinition(),
                           new Firebird1ConnectionDefinition(),
                           new Firebird2ConnectionDefinition(),
                           new Firebird25ConnectionDefinition(),
                           new SqlServerCeConnectionDefinition(),
                           new OdbcConnectionDefinition(),
                           new OleDbConnectionDefinition(),
                           new IBMiSeriesConnectionDefinition()
                       };
        }

        public override void InitailizeProfilerForProduction(string license)
        {
            // Configures the LLBLGen appender with production mode switched on and the given
            // license.
            LLBLGenProfiler.Initialize(new LLBLGenAppenderConfiguration()
            {
                Production = true,
                ProductionProfilingLicense = license
            });
        }
    }
}
