/*
 * Describes the Hibernate profile to the rest of the profiler: its short name, default port,
 * statement processor namespace, wording substitutions and the features it supports.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	using System.Collections.Generic;

	internal class HibernateProfile :  ProfilerBase
	{
		public bool SupportsRowCount
		{
			get { return true; }
		}

		public override string ShortName
		{
			get { return "HProf"; }
		}

		public bool SupportsCommercialSupport
		{
			get { return false; }
		}

		/// <summary>
		/// Only the six listed features return true; CommercialSupport and anything unlisted return
		/// false.
		/// </summary>
		public override bool Supports(SupportedFeatures feature)
		{
			switch (feature)
			{
				case SupportedFeatures.CommercialSupport:
					return false;
				case SupportedFeatures.Transactions:
				case SupportedFeatures.Duration:
				case SupportedFeatures.RowCount:
				case SupportedFeatures.Cache:
				case SupportedFeatures.Batching:
				case SupportedFeatures.Entities:
					return true;
				default:
					return false;
			}
		}

		public override int DefaultPort
		{
			get { return 22897; }
		}

		/// <summary>
		/// The single entry "Hibernate" is the last namespace segment of this profile's logging and
		/// statement processors.
		/// </summary>
		public override string[] StatementProcessorNamespaces
		{
			get { return new[] { "Hibernate" }; }
		}

		/// <summary>
		/// Production profiling is not offered: every call throws NotSupportedException, whatever
		/// license is passed.
		/// </summary>
		public override void InitailizeProfilerForProduction(string license)
		{
			throw new System.NotSupportedException("HProf doesn't currently supported to run in production profiling mode.");
		}

		/// <summary>
		/// Maps the [[...]] placeholders to Hibernate wording; [[profile-note]] maps to no text.
		/// </summary>
		private readonly IDictionary<string, string> translations = new Dictionary<string, string>
		                                                            	{
									{"[[session]]", "session"},
									{"[[sessionfactory]]", "session factory"},
									{"[[sessions]]", "sessions"},
									{"[[profile]]", "Hibernate"},
									{"[[profile-note]]", ""},
								};

		/// <summary>
		/// The same dictionary instance is returned on every read.
		/// </summary>
		public override IDictionary<string, string> Translations
		{
			get { return translations; }
		}
	}
}
