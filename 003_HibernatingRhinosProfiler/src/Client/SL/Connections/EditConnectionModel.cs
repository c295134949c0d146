using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Settings;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Connections
{
    /// <summary>
    /// Edits the database connection used to show query plans and run queries: its type (one of
    /// the profile's connection definitions) and connection string. Save stores it as the selected
    /// connection of the user settings and publishes it (DefaultConnectionIsEmptyEvent); Cancel
    /// publishes no connection.
    /// </summary>
    public class EditConnectionModel : ProfilerScreen
    {
        private readonly ITrackingService trackingService;
        private readonly IAsyncBackendBridge bridge;
        private readonly IUserSettingsProvider userSettingsProvider;
        private readonly IEventAggregator eventAggregator;
        private IConnectionDefinition selectedConnectionType;
        private string connectionString;
        private string fullPathToAssembly;

        public EditConnectionModel(ITrackingService trackingService, IAsyncBackendBridge bridge, IUserSettingsProvider userSettingsProvider, IEventAggregator eventAggregator)
        {
            this.trackingService = trackingService;
            this.bridge = bridge;
            this.userSettingsProvider = userSettingsProvider;
            this.eventAggregator = eventAggregator;
            DisplayName = "Edit Connection";

            // The offered types come from the current profile.
            ConnectionTypes = Profile.Current.GetAvailableConnectionTypes();
            // Without saved settings there is no current connection, and the defaults below apply.
            var current = userSettingsProvider.Default != null ? userSettingsProvider.Default.GetCurrentConnection() : null;
            if (current != null)
            {
                // The saved connection is matched to a type by class name.
                selectedConnectionType = ConnectionTypes.FirstOrDefault(x => x.ClassName == current.ConnectionTypeName);
                connectionString = current.ConnectionString;
                fullPathToAssembly = current.FullPathToAssembly;
            }
            // If the saved type is no longer offered, the first type is chosen while the saved
            // connection string is kept. An empty list leaves the type null, so CanSave is false.
            if (selectedConnectionType == null)
                selectedConnectionType = ConnectionTypes.FirstOrDefault();
        }

        public IList<IConnectionDefinition> ConnectionTypes { get; private set; }

        public IConnectionDefinition SelectedConnectionType
        {
            get { return selectedConnectionType; }
            set
            {
                selectedConnectionType = value;
                // The assembly path belongs to the previous type, so it is cleared. An external
                // type then cannot be saved until an assembly is browsed.
                fullPathToAssembly = null;
                NotifyOfPropertyChange(() => SelectedConnectionType);
                NotifyOfPropertyChange(() => IsExternalConnection);
                NotifyOfPropertyChange(() => CanSave);
            }
        }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                NotifyOfPropertyChange(() => ConnectionString);
                NotifyOfPropertyChange(() => CanSave);
            }
        }

        public string FullPathToAssembly
        {
            get { return fullPathToAssembly; }
            private set
            {
                fullPathToAssembly = value;
                NotifyOfPropertyChange(() => FullPathToAssembly);
                NotifyOfPropertyChange(() => CanSave);
            }
        }

        public bool IsExternalConnection
        {
            get { return selectedConnectionType is IExternalConnectionDefinition; }
        }

        public bool Cancelled { get; private set; }

        /// <summary>
        /// An external connection type needs its provider assembly; the host asks the user for it.
        /// </summary>
        public void BrowseAssembly()
        {
            var external = selectedConnectionType as IExternalConnectionDefinition;
            if (external == null)
                return;
            // The host reports back through the callback.
            bridge.BrowseExternalConnectionAssembly(external, response =>
            {
                // A null or unsuccessful response leaves the current path unchanged.
                if (response != null && response.Successful)
                    FullPathToAssembly = response.FullPathToAssembly;
            });
        }

        public bool CanSave
        {
            get
            {
                // A type and a non-empty connection string are needed. External types also need an
                // assembly path; for example, an external type with a string but no path cannot be
                // saved.
                return selectedConnectionType != null
                       && string.IsNullOrEmpty(connectionString) == false
                       && (IsExternalConnection == false || string.IsNullOrEmpty(fullPathToAssembly) == false);
            }
        }

        public void Save()
        {
            trackingService.Track("Connections", "Save");
            // When no settings are stored, a new set of preferences is started.
            var settings = userSettingsProvider.Default ?? new UserPreferences();
            // Clear every entry so that only the saved connection ends up selected.
            foreach (var info in settings.ConnectionInfo)
                info.IsSelected = false;

            // There is one entry per connection type, so saving again for a type overwrites that
            // entry instead of adding another.
            var connection = settings.ConnectionInfo.FirstOrDefault(x => x.ConnectionTypeName == selectedConnectionType.ClassName);
            if (connection == null)
            {
                connection = new ConnectionInfo { ConnectionTypeName = selectedConnectionType.ClassName };
                settings.ConnectionInfo.Add(connection);
            }
            connection.ConnectionString = connectionString;
            connection.FullPathToAssembly = fullPathToAssembly;
            connection.IsSelected = true;

            // The settings are sent before the event is published, so listeners act on a
            // connection that has already been stored.
            bridge.SaveUserSettings(settings);
            eventAggregator.Publish(new DefaultConnectionIsEmptyEvent { ConnectionInfo = connection });
            TryClose();
        }

        public void Cancel()
        {
            Cancelled = true;
            // An event without ConnectionInfo lets listeners go on without a connection.
            eventAggregator.Publish(new DefaultConnectionIsEmptyEvent());
            TryClose();
        }
    }
}
