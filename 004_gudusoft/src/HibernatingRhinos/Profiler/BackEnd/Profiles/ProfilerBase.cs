using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	/// <summary>
	/// Shared link building and connection list for every edition; each concrete profile supplies
	/// its ShortName, port, translations and feature support.
	/// </summary>
	internal abstract class ProfilerBase : IProfile
	{
		public string RootUrl { get { return "http://www.vendor.example"; } }
		/// <summary>
		/// ShortName is used here with its casing unchanged, unlike the update and statistics
		/// links, which lowercase it.
		/// </summary>
		public string HomeUrl { get { return RootUrl + "/products/" + ShortName; } }
		public string DownloadUrl { get { return RootUrl + "/downloads/" + ShortName + "/latest"; } }
		public string AboutUrl { get { return RootUrl + "/about"; } }
		public string GetLearnTopic(string type, string slug)
		{
			return string.Format("{0}/learn/{1}/{2}", HomeUrl, type, slug);
		}
		public string CommercialSupportUrl { get { return RootUrl + "/services/support"; } }
		public string TrialUrl { get { return HomeUrl + "/trial"; } }
		public string BuyUrl { get { return HomeUrl + "/buy"; } }
		public string ErrorUrl{ get { return RootUrl + "/exception/report"; } }
		/// <summary>
		/// Compares a licence's profile name with ShortName ignoring case, so "nhprof" and "NHProf"
		/// both match.
		/// </summary>
		public bool IsMatch(string licenseProfile)
		{
			return ShortName.Equals(licenseProfile, System.StringComparison.InvariantCultureIgnoreCase);
		}
		/// <summary>
		/// Virtual so an edition can narrow or extend the list; the base returns a new list on
		/// every call, so callers may modify it freely.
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

		/// <summary>
		/// Lowercased ShortName: for ShortName "NHProf" this gives RootUrl +
		/// "/downloads/nhprof/latestVersion".
		/// </summary>
		public string LatestVersionUrl
		{
			get
			{
				// Throws if ShortName is null, since ToLowerInvariant is called on it.
				return string.Format("{0}/downloads/{1}/latestVersion", RootUrl, ShortName.ToLowerInvariant());
			}
		}

		public string LatestVersionDownloadUrl
		{
			get
			{
				return string.Format("{0}/downloads/{1}/latest", RootUrl, ShortName.ToLowerInvariant());
			}
		}

		public string StatisticsUrl
		{
			get
			{
				return string.Format("http://{0}.stats.example", ShortName.ToLowerInvariant());
			}
		}

		public abstract int DefaultPort { get; }
		public abstract void InitailizeProfilerForProduction(string license);
		public abstract bool Supports(SupportedFeatures feature);
		public abstract IDictionary<string, string> Translations { get; }
		public abstract string ShortName { get; }
		public abstract string[] StatementProcessorNamespaces { get; }
	}
}
