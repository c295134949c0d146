/*
 * Supplies default user preferences and alert names, with Refresh to reload them.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.Client.SL.Settings
{
    public interface IUserSettingsProvider
    {
        UserPreferences Default { get; }
        IEnumerable<string> AvailableAlerts { get; }
        void Refresh();
    }
}
