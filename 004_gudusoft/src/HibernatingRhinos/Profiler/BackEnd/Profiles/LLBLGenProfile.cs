/*
 * Describes this profile to the back end: its short name, its default port, the processor
 * namespace that applies, the features it supports and the words substituted into UI text. It can
 * also start the appender in-process for production profiling with a license.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Appender.LLBLGen;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    internal class LLBLGenProfile : ProfilerBase
    {

        /// <summary>
        /// Placeholder tokens and the words they become, so text containing "[[session]]" or
        /// "[[sessionfactory]]" reads "session" or "application" here.
        /// </summary>
        private readonly IDictionary<string, string> translations = new Dictionary<string, string>
        {
            { "[[session]]", "session" },
            { "[[sessionfactory]]", "application" },
            { "[[sessions]]", "sessions" },
            { "[[profile]]", "LLBLGen" },
            { "[[profile-note]]", "beta" },
        };

        public override string ShortName
        {
            get
            {
                return "LLBLGenProf";
            }
        }

        public bool SupportsRowCount
        {
            get { return true; }
        }

        public bool SupportsCommercialSupport { get { return false; } }

        /// <summary>
        /// The same 22900 as LLBLGenAppenderConfiguration.DefaultPort.
        /// </summary>
        public override int DefaultPort
        {
            get { return 22900; }
        }

        /// <summary>
        /// "LLBLGen" matches the last segment of the namespaces the processors in this profile live
        /// in.
        /// </summary>
        public override string[] StatementProcessorNamespaces
        {
            get { return new[] { "LLBLGen" }; }
        }

        /// <summary>
        /// Transactions, duration and row count are supported; cache, batching, entities,
        /// commercial support and any other feature report false.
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

        public override IDictionary<string, string> Translations
        {
            get { return translations; }
        }

        /// <summary>
        /// Calls LLBLGenProfiler.Initialize, so the provider factories in this process are wrapped,
        /// with Production set and the license passed through.
        /// </summary>
        public override void InitailizeProfilerForProduction(string license)
        {
            LLBLGenProfiler.Initialize(new LLBLGenAppenderConfiguration()
            {
                Production = true,
                ProductionProfilingLicense = license
            });
        }
    }
}
