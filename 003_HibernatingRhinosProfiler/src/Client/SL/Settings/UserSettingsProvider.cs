/*
 * Holds the current user preferences and the list of alert names. It starts with placeholder
 * values and replaces them when the backend bridge answers. Load asks for both, and publishes each
 * settings reply on the event aggregator so that listeners see it. Refresh repeats the two
 * requests.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.SL.Events;

namespace HibernatingRhinos.Profiler.Client.SL.Settings
{
    public class UserSettingsProvider : IUserSettingsProvider
    {
        private readonly IEventAggregator events;
        private readonly IAsyncBackendBridge proxy;

        public UserSettingsProvider(IAsyncBackendBridge proxy, IEventAggregator events)
        {
            this.proxy = proxy;
            this.events = events;

            // Placeholders so that callers can use Default and AvailableAlerts before the backend
            // has answered.
            Default = new UserPreferences(true);
            AvailableAlerts = new string[0];

            Load();
        }

        public UserPreferences Default { get; private set; }

        public IEnumerable<string> AvailableAlerts { get; private set; }

        private void Load()
        {
            proxy.GetUserSettings(settings =>
            {
                Default = settings;

                events.Publish(settings);
            });
            // Nothing here orders the two replies, so either property may be updated first.
            proxy.GetAvailableAlerts(alerts => AvailableAlerts = alerts);
        }

        public void Refresh()
        {
            Load();
        }
    }
}
