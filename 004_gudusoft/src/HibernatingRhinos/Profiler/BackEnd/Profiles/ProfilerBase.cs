/*
 * Base IProfile that builds every link from RootUrl and ShortName and leaves the edition-specific
 * parts abstract. It also supplies the list of connection types, the trial lengths and the
 * infrastructure namespaces. Overriding RootUrl moves every derived link, and ShortName names the
 * product in each path.
 */
using System;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	public abstract class ProfilerBase : IProfile
	{
		public virtual string RootUrl { get { return "http://www.vendor.example"; } }
		/// <summary>
		/// Where the update and download links are built; the vendor site unless an edition says otherwise.
		/// </summary>
		protected virtual string BuildRootUrl { get { return RootUrl; } }
		/// <summary>
		/// ShortName keeps its case here and in DownloadUrl, but LatestVersionUrl and
		/// LatestVersionDownloadUrl lower-case it.
		/// </summary>
		public string HomeUrl { get { return RootUrl + "/products/" + ShortName; } }
		public string DownloadUrl { get { return RootUrl + "/downloads/" + ShortName + "/latest"; } }
		public string AboutUrl { get { return RootUrl + "/about"; } }
		public string GetLearnTopic(string type, string slug)
		{
			// With ShortName "X", GetLearnTopic("alert", "select-n-1") gives RootUrl +
			// "/products/X/learn/alert/select-n-1".
			return string.Format("{0}/learn/{1}/{2}", HomeUrl, type, slug);
		}
		public string CommercialSupportUrl { get { return RootUrl + "/services/support"; } }
		public string TrialUrl { get { return HomeUrl + "/trial"; } }
		public string BuyUrl { get { return HomeUrl + "/buy"; } }
		public string ErrorUrl{ get { return RootUrl + "/exception/report"; } }
		public virtual bool IsMatch(string licenseProfile)
		{
			// Matching ignores case, so a license profile of "x" matches ShortName "X".
			return ShortName.Equals(licenseProfile, System.StringComparison.InvariantCultureIgnoreCase);
		}
		public virtual IList<IConnectionDefinition> GetAvailableConnectionTypes()
		{
			// A new list on each call, so a caller may change it without touching other callers or
			// the profile.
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

		public virtual string LatestVersionUrl
		{
			get
			{
				return string.Format("{0}/downloads/{1}/latestVersion", RootUrl, ShortName.ToLowerInvariant());
			}
		}

		public virtual string LatestVersionDownloadUrl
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
				// Uses a fixed host pattern, not RootUrl, so overriding RootUrl does not move it.
				return string.Format("http://{0}.stats.example", ShortName.ToLowerInvariant());
			}
		}

		public abstract int DefaultPort { get; }
		/// <summary>
		/// Editions that offer production profiling start their appender in production mode here.
		/// </summary>
		public virtual void InitailizeProfilerForProduction(string license)
		{
			// Calling this on any edition that does not override it throws.
			throw new NotSupportedException(ShortName + " doesn't currently support running in production profiling mode.");
		}
		/// <summary>
		/// "XProfile" is the profile named "X", the name Profile.InstantiateProfile resolves.
		/// </summary>
		public virtual string ProfileName { get { return GetType().Name.Substring(0, GetType().Name.Length - "Profile".Length); } }
		/// <summary>
		/// Editions that do not list their reports get every SQL report and the overall usage.
		/// </summary>
		public virtual bool SupportsReport(SupportedReports report)
		{
			// Relies on the declared order of SupportedReports: every member whose value is at
			// most QueriesByUrl, plus OverallUsage.
			return report <= SupportedReports.QueriesByUrl || report == SupportedReports.OverallUsage;
		}
		public virtual List<string> InfrastructureNamespaces
		{
			// A new list on each call, holding name prefixes; some entries end with a dot and some
			// do not.
			get { return new List<string> { "log4net", "Castle.", "System.", "Microsoft.", "HibernatingRhinos.Profiler.Appender", "Rhino.Commons" }; }
		}
		public virtual int TrialDurationInDays { get { return 30; } }
		public virtual int TrialExtensionDurationInDays { get { return 14; } }
		public abstract bool Supports(SupportedFeatures feature);
		public abstract IDictionary<string, string> Translations { get; }
		public abstract string ShortName { get; }
		public abstract string[] StatementProcessorNamespaces { get; }
	}
}
