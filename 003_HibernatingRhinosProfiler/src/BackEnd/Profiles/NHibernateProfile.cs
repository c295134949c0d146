/*
 * Supplies the NHibernate settings that the profiler base class reads: a short name, a default
 * port and the namespaces whose statements get processed. It also reports which features apply and
 * maps placeholder tokens to NHibernate wording. Every value is fixed, so the answers never
 * change.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.LoggingConfiguration.Configurers;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	public class NHibernateProfile : ProfilerBase
	{
		/// <summary>
		/// The Translations getter returns this same instance each time without copying it, so any
		/// caller that edits the dictionary changes it for every other caller.
		/// </summary>
		private readonly IDictionary<string, string> translations = new Dictionary<string, string>
		{
			{ "[[session]]", "session" },
			{ "[[sessionfactory]]", "session factory" },
			{ "[[sessions]]", "sessions" },
			{ "[[profile]]", "NHibernate" },
			{ "[[profile-note]]", "" }
		};

		public bool SupportsRowCount
		{
			get { return true; }
		}

		public override string ShortName
		{
			get { return "NHProf"; }
		}

		public bool SupportsCommercialSupport
		{
			get { return true; }
		}

		public override int DefaultPort
		{
			get { return 22897; }
		}

		public override string[] StatementProcessorNamespaces
		{
			get { return new[] { "NHibernate", "NHibernate.Search" }; }
		}

		/// <summary>
		/// The listed cases fall through to one shared true, so seven features are supported; any
		/// feature not listed returns false.
		/// </summary>
		public override bool Supports(SupportedFeatures feature)
		{
			switch (feature)
			{
				case SupportedFeatures.Transactions:
				case SupportedFeatures.Duration:
				case SupportedFeatures.RowCount:
				case SupportedFeatures.Cache:
				case SupportedFeatures.Batching:
				case SupportedFeatures.Entities:
				case SupportedFeatures.CommercialSupport:
					return true;
			}
			return false;
		}

		public override IDictionary<string, string> Translations
		{
			get { return translations; }
		}
	}
}
