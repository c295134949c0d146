/*
 * Describes the Linq to Sql edition of the profiler to its base class: short name, default port,
 * statement processor namespace, supported features, wording substitutions and the one connection
 * type offered.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.Client.SL.Resources.LinqToSql;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	public class LinqToSqlProfile : ProfilerBase
	{
		#region Details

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


		/// <summary>
		/// Maps bracketed placeholder tokens to Linq to Sql terms, so "[[sessions]]" becomes "data
		/// contexts"; Translations returns this same instance on every call.
		/// </summary>
		readonly IDictionary<string, string> translations = new Dictionary<string, string>
		{
			{"[[session]]", "data context"},
			{"[[sessionfactory]]", "application"},
			{"[[sessions]]", "data contexts"},
			{"[[profile]]", "Linq to Sql"},
			{"[[profile-note]]", ""}		
		};

		public override string[] StatementProcessorNamespaces
		{
			get { return new[] { "LinqToSql" }; }
		}

		/// <summary>
		/// Only Duration and RowCount are reported as supported; every other feature falls through
		/// to false.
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
	}
}
