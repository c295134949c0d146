/*
 * Carries update status: a nullable availability flag and three message strings for applying,
 * downloading or disallowed updates.
 */
using NAppUpdate.Framework;
using NAppUpdate.Framework.Conditions;
using NAppUpdate.Framework.Tasks;

namespace HibernatingRhinos.Profiler.Client.Host
{
    public class ProfilerUpdateInfo
    {
        public bool? IsUpdateAvailable { get; set; }
        public string ApplyNewBuildInfo { get; set; }
        public string DownloadingNewBuildInfo { get; set; }
        public string AutoUpdateNotAllowedInfo { get; set; }
    }
}
