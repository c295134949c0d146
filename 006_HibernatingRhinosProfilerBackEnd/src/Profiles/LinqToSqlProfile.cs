/*
 * Describes the LINQ to SQL flavour of the profiler back end: naming, default port, statement
 * processor namespace, supported features, wording translations and connection types. Production
 * profiling is started through the LINQ to SQL appender.
 */
using System;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.Appender.LinqToSql;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	public class LinqToSqlProfile : ProfilerBase
	{
        public override string RootUrl
        {
            get { return "http://contextprofiler.example"; }
        }

		public bool SupportsRowCount
		{
			get { return false; }
		}

        public bool SupportsCommercialSupport
		{
			get { return false; }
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
			get { return new[] { "LinqToSql" }; }
		}

		/// <summary>
		/// Only duration and row count are supported. Transactions, cache, batching, entities,
		/// commercial support and any feature not listed all give false.
		/// </summary>
		public override bool Supports(SupportedFeatures feature)
		{
			switch (feature)
			{
				case SupportedFeatures.Duration:
				case SupportedFeatures.RowCount:
					return true;
				case SupportedFeatures.Transactions:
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
            // The comparison uses the invariant culture and ignores case, so "l2sprof" matches,
            // and a null licenseProfile gives false.
            return "L2SProf".Equals(licenseProfile, StringComparison.InvariantCultureIgnoreCase);
		}
		
        /// <summary>
        /// Sessions are worded as data contexts here, and the profile note is empty.
        /// </summary>
        private readonly IDictionary<string, string> translations = new Dictionary<string, string>
                                                            {
                                                                  {"[[session]]", "data context"},
                                                                  {"[[sessionfactory]]", "application"},
                                                                  {"[[sessions]]", "data contexts"},
                                                                  {"[[profile]]", "Linq to Sql"},
                                                                  {"[[profile-note]]", ""},
                                                            };
        public override IDictionary<string, string> Translations
        {
            get { return translations; }
        }

        public override IList<IConnectionDefinition> GetAvailableConnectionTypes()
        {
            // Only SQL Server is offered, as a new one-item list on each call.
            return new List<IConnectionDefinition>
                       {
                           new SqlServerConnectionDefinition()
                       };
        }

        public override void InitailizeProfilerForProduction(string license)
        {
            // As in LLBLGenProfile, production mode is switched on and the license is handed to
            // the appender configuration.
            LinqToSqlProfiler.Initialize(new LinqToSqlAppenderConfiguration
            {
                Production = true,
                ProductionProfilingLicense = license
            });
        }
    }
}
