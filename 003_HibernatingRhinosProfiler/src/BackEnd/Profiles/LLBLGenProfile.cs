/*
 * Describes the LLBLGen profile for the profiler back end: its short name, default port 22900, the
 * namespace its statement processors are found under, which features it supports, and the
 * placeholder translations used for its wording. Every member returns a fixed value, so the
 * profile holds no changing state.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	public class LLBLGenProfile : ProfilerBase
	{
		public override string ShortName
		{
			get { return "LLBLGenProf"; }
		}

		public bool SupportsRowCount
		{
			get
			{
				return true;
			}
		}

		public bool SupportsCommercialSupport
		{
			get
			{
				return false;
			}
		}

		public override int DefaultPort
		{
			get { return 22900; }
		}

		public override string[] StatementProcessorNamespaces
		{
			get { return new[] { "LLBLGen" }; }
		}

		/// <summary>
		/// Only Transactions, Duration and RowCount return true; the listed unsupported features
		/// and any other enum value end at the final return false.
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

		/// <summary>
		/// Maps bracketed placeholder tokens to the text shown for this profile; Translations hands
		/// out this same instance rather than a copy.
		/// </summary>
		private readonly IDictionary<string, string> translations = new Dictionary<string, string>
		{
			{ "[[session]]", "session" },
			{ "[[sessionfactory]]", "application" },
			{ "[[sessions]]", "sessions" },
			{ "[[profile]]", "LLBLGen" },
			{ "[[profile-note]]", "beta" }
		};

		public override IDictionary<string, string> Translations
		{
			get { return this.translations; }
		}
	}
}
