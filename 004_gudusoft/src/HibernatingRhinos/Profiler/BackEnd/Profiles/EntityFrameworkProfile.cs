/*
 * Describes the Entity Framework flavour of the profiler back end. It sets the short name, the
 * default port, the namespace its statement processors come from, the features it reports, and the
 * wording that replaces generic session terms.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Appender.EntityFramework;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	class EntityFrameworkProfile : ProfilerBase
	{
		public override string ShortName
		{
			get { return "EFProf"; }
		}

		public bool SupportsRowCount
		{
			get { return true; }
		}

		public bool SupportsCommercialSupport
		{
			get { return false; }
		}

        /// <summary>
        /// Agrees with EntityFrameworkAppenderConfiguration.DefaultPort, so the appender and
        /// back-end defaults use the same port.
        /// </summary>
        public override int DefaultPort
        {
            get { return 22898; }
        }

        public override string[] StatementProcessorNamespaces
        {
            get { return new[] { "EntityFramework" }; }
        }

        /// <summary>
        /// Only transactions, duration and row count are supported; every other feature, listed or
        /// not, falls through to false.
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
                default:
                    return false;
            }
        }

		public override IDictionary<string, string> Translations
		{
			get
			{
				return translations;
			}
		}

        /// <summary>
        /// Starts the profiler in production mode with the given license. The object initializer
        /// runs the parameterless constructor, so the default stack trace filters and version
        /// detection also apply.
        /// </summary>
        public override void InitailizeProfilerForProduction(string license)
        {
            EntityFrameworkProfiler.Initialize(new EntityFrameworkAppenderConfiguration
            {
                Production = true,
                ProductionProfilingLicense = license,
            });
        }

		/// <summary>
		/// Placeholder tokens in shared text are replaced with Entity Framework terms; for example,
		/// [[sessions]] becomes "object contexts", and the profile note is empty.
		/// </summary>
		private readonly IDictionary<string, string> translations = new Dictionary<string, string>
		{
			{ "[[session]]", "object context" },
			{ "[[sessionfactory]]", "application" },
			{ "[[sessions]]", "object contexts" },

			{ "[[profile]]", "Entity Framework" },
			{ "[[profile-note]]", "" },
		};
	}
}
