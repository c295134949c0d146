/*
 * Describes the Entity Framework flavour of the profiler: the short name that the base class
 * builds its web addresses from, a default port, the statement-processor namespace list, which
 * features report as supported, and the wording that replaces bracketed terms such as
 * "[[session]]" in user-facing text.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    public class EntityFrameworkProfile : ProfilerBase
    {
        public override string ShortName { get { return "EFProf"; } }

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
            get { return 22898; }
        }

        public override string[] StatementProcessorNamespaces
        {
            get { return new[] { "EntityFramework" }; }
        }

        /// <summary>
        /// Only transactions, duration and row count return true; the listed cache, batching,
        /// entity and commercial-support cases and any feature not named here all fall through to
        /// false.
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
                default:
                    return false;
            }
        }

        /// <summary>
        /// Keys are bracketed tokens like the one in the distributed-transaction description;
        /// "[[profile-note]]" maps to an empty string.
        /// </summary>
        private readonly IDictionary<string, string> translations = new Dictionary<string, string>
        {
            { "[[session]]", "object context" },
            { "[[sessionfactory]]", "application" },
            { "[[sessions]]", "object contexts" },
            { "[[profile]]", "Entity Framework" }, { "[[profile-note]]", "" },
        };

        public override IDictionary<string, string> Translations { get { return translations; } }
    }
}
