/*
 * Describes the Hibernate profile to the rest of the back end. It supplies the short name "HProf",
 * a default port, the "Hibernate" namespace used to select statement processors, feature flags and
 * the text that replaces placeholders such as "[[session]]". Production profiling is refused with
 * NotSupportedException.
 */
using System;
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
			get { return new[] { "Hibernate" }; }
		}

		/// <summary>
		/// Any feature that is not listed, including CommercialSupport, returns false.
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
			}
			return false;
		}

		/// <summary>
		/// Translations returns this same dictionary instance on every call, so changes made
		/// through the property persist for this profile.
		/// </summary>
		private readonly IDictionary<string, string> translations = new Dictionary<string, string>
		{
			{"[[session]]", "session"},
			{"[[sessionfactory]]", "session factory"},
			{"[[sessions]]", "sessions"},
			{"[[profile]]", "Hibernate"},
			{"[[profile-note]]", ""}
		};

		public override IDictionary<string, string> Translations
		{
			get { return translations; }
		}

		public override void InitailizeProfilerForProduction(string license)
		{
			throw new NotSupportedException("HProf doesn't currently supported to run in production profiling mode.");
		}
	}
}
