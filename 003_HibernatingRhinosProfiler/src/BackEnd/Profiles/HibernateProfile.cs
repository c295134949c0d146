/*
 * Describes the Hibernate profile to the back end: its short name, default port,
 * statement-processor namespace, supported features and the words that replace bracketed
 * placeholders. Supports returns true only for the six features it lists; any other value yields
 * false.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	public class HibernateProfile : ProfilerBase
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

		public override int DefaultPort
		{
			get { return 22897; }
		}

        public override string[] StatementProcessorNamespaces
        {
            // Builds a new array on every get, so a caller that changes it does not affect later
            // reads.
            get { return new[] { "Hibernate" }; }
        }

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

		private readonly IDictionary<string, string> translations = new Dictionary<string, string>()
		{
			{"[[session]]","session"},
			{"[[sessionfactory]]","session factory"},
			{"[[sessions]]","sessions"},
			{"[[profile]]","Hibernate"},
			{"[[profile-note]]",""},
		};
		/// <summary>
		/// Unlike the array above, this hands out the same dictionary instance each time.
		/// </summary>
		public override IDictionary<string, string> Translations
		{
			get { return translations; }
		}
	}
}
