using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	/// <summary>
	/// One edition of the profiler: its names, port, the processors it runs, what it supports,
	/// its wording and its links.
	/// </summary>
	public interface IProfile
	{
		string ProfileName { get; }
		string ShortName { get; }
		int DefaultPort { get; }
		string[] StatementProcessorNamespaces { get; }
		List<string> InfrastructureNamespaces { get; }
		IDictionary<string, string> Translations { get; }
		bool Supports(SupportedFeatures feature);
		bool SupportsReport(SupportedReports report);
		bool IsMatch(string licenseProfile);

		string RootUrl { get; }
		string StatisticsUrl { get; }
		string LatestVersionUrl { get; }
		string LatestVersionDownloadUrl { get; }
		string TrialUrl { get; }
		string BuyUrl { get; }
		string HomeUrl { get; }
		string AboutUrl { get; }
		string CommercialSupportUrl { get; }
		string GetLearnTopic(string type, string slug);

		IList<IConnectionDefinition> GetAvailableConnectionTypes();
		void InitailizeProfilerForProduction(string license);
		int TrialDurationInDays { get; }
		int TrialExtensionDurationInDays { get; }
	}
}
