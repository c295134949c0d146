/*
 * Shared base for profile descriptions: each subclass supplies its short name, default port,
 * statement-processor namespaces, feature support and translations, and the base derives its web
 * addresses from one fixed root, most of them combined with that short name. Connection types
 * default to a fixed list of database definitions that a subclass may override.
 */
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	public abstract class ProfilerBase : IProfile
	{
		public abstract int DefaultPort { get; }

		public string RootUrl
		{
			get { return "http://hibernatingrhinos.example"; }
		}

		public string HomeUrl
		{
			// Keeps the short name's case, unlike the latest-version addresses below; with
			// "EFProf" this ends in "/products/EFProf".
			get { return RootUrl + "/products/" + ShortName; }
		}

		public string DownloadUrl
		{
			get { return RootUrl + "/downloads/" + ShortName + "/latest"; }
		}

		public string AboutUrl
		{
			get { return RootUrl + "/about"; }
		}

		public string GetLearnTopic(string type, string slug)
		{
			// Built on HomeUrl, so type "alerts" and slug "x" give HomeUrl followed by
			// "/learn/alerts/x".
			return string.Format("{0}/learn/{1}/{2}", HomeUrl, type, slug);
		}

		public string CommercialSupportUrl
		{
			get { return RootUrl + "/services/support"; }
		}

		public string TrialUrl
		{
			get { return HomeUrl + "/trial"; }
		}

		public string BuyUrl
		{
			get { return HomeUrl + "/buy"; }
		}

		public string ErrorUrl
		{
			get { return RootUrl + "/exception/report"; }
		}

		/// <summary>
		/// Compares case-insensitively with invariant culture, so a license naming "efprof" matches
		/// "EFProf"; a null argument gives false rather than throwing.
		/// </summary>
		public bool IsMatch(string licenseProfile)
		{
			return ShortName.Equals(licenseProfile, System.StringComparison.InvariantCultureIgnoreCase);
		}

		public abstract string[] StatementProcessorNamespaces { get; }

		public abstract bool Supports(SupportedFeatures feature);

		/// <summary>
		/// Virtual so a profile can narrow or extend the list; each call returns a new list holding
		/// new definition instances.
		/// </summary>
		public virtual IList<IConnectionDefinition> GetAvailableConnectionTypes()
		{
			return new List<IConnectionDefinition>
			{
				new SqlServerConnectionDefinition(),
                new OracleConnectionDefinition(),
                new MySqlConnectionDefinition(),
                new NpgsqlConnectionDefinition(),
				new SQLiteConnectionDefinition(),
				new Firebird1ConnectionDefinition(),
				new Firebird2ConnectionDefinition(),
				new Firebird25ConnectionDefinition(),
				new SqlServerCeConnectionDefinition(),
				new OdbcConnectionDefinition(),
				new OleDbConnectionDefinition(),
				new IBMiSeriesConnectionDefinition(),
				new IbmDb2ConnectionDefinition()
			};
		}

		public abstract IDictionary<string, string> Translations { get; }
		public abstract string ShortName { get; }

		public string LatestVersionUrl
		{
			// Lower-cases the short name with invariant rules, so "EFProf" becomes "efprof" here
			// and in the two properties below.
			get { return string.Format("{0}/downloads/{1}/latestVersion", RootUrl, ShortName.ToLowerInvariant()); }
		}

		public string LatestVersionDownloadUrl
		{
			get { return string.Format("{0}/downloads/{1}/latest", RootUrl, ShortName.ToLowerInvariant()); }
		}

		public string StatisticsUrl
		{
			get { return string.Format("http://{0}.statistics.example", ShortName.ToLowerInvariant()); }
		}
	}
}
