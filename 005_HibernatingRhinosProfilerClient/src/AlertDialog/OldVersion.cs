using HibernatingRhinos.Profiler.Client.Host;
using log4net;

namespace HibernatingRhinos.Profiler.Client.AlertDialog
{
	/// <summary>
	/// Knows whether this build is a numbered release and warns when a newer one exists.
	/// </summary>
	public static class OldVersion
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(OldVersion));

		/// <summary>
		/// The current build number, or 0 when the build carries none.
		/// </summary>
		public static int CurrentBuild
		{
			get
			{
				int build;
				return int.TryParse(BuildInfo.GetCurrentBuild(), out build) ? build : 0;
			}
		}

		/// <summary>
		/// A build without a release number (a developer's build) does not look for updates by itself.
		/// </summary>
		public static bool IsDevelopmentBuild
		{
			get { return CurrentBuild <= 0; }
		}

		public static void ShowOldVersionWarning(int latestBuild)
		{
			Log.WarnFormat("You are using build #{0}, build #{1} is available. Please upgrade.", CurrentBuild, latestBuild);
		}
	}
}
