/*
 * Describes the LINQ to SQL profile to the back end. It swaps generic placeholders for LINQ to SQL
 * terms and declares support for duration and row count. It names "LinqToSql" as its
 * statement-processor namespace, offers only a SQL Server connection, and uses port 22899.
 * Production initialization hands a production-flagged configuration with the license to
 * LinqToSqlProfiler.
 */
using System.Collections.Generic;
using System.Windows;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.Appender.LinqToSql;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    class LinqToSqlProfile : ProfilerBase
    {
        /// <summary>
        /// Placeholder tokens map to LINQ to SQL wording: a session is shown as a data context and
        /// a session factory as an application. The profile note is empty.
        /// </summary>
        private readonly IDictionary<string, string> translations = new Dictionary<string, string>
        {
            {"[[session]]", "data context"},
            {"[[sessionfactory]]", "application"},
            {"[[sessions]]", "data contexts"},
            {"[[profile]]", "Linq to Sql"},
            {"[[profile-note]]", ""}
        };

        #region IProfile Members

        public bool SupportsRowCount
        {
            get { return false; }
        }

        public bool SupportsCommercialSupport
        {
            get { return false; }
        }

        /// <summary>
        /// Duration and RowCount are the only features reported as supported.
        /// </summary>
        public override bool Supports(SupportedFeatures feature)
        {
            switch (feature)
            {
                case SupportedFeatures.Duration:
                case SupportedFeatures.RowCount:
                    return true;
                default:
                    return false;
            }
        }

        public override string ShortName
        {
            get { return "L2SProf"; }
        }

        public override int DefaultPort
        {
            get { return 22899; }
        }

		public override string[] StatementProcessorNamespaces
		{
			get { return new string[] {"LinqToSql"}; }
		}

		public override IDictionary<string, string> Translations
		{
			get { return translations; }
		}

        public override IList<IConnectionDefinition> GetAvailableConnectionTypes()
        {
            return new List<IConnectionDefinition>
            {
                new SqlServerConnectionDefinition()
            };
        }

        #endregion

        /// <summary>
        /// Starts the in-process profiler through the default-filter configuration, with Production
        /// set and the given license.
        /// </summary>
        public override void InitailizeProfilerForProduction(string license)
        {
            LinqToSqlProfiler.Initialize(new LinqToSqlAppenderConfiguration
            {
                Production = true,
                ProductionProfilingLicense = license
            });
        }
    }
}
