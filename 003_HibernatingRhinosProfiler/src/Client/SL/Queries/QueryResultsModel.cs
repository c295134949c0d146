/*
 * Screen that runs a captured statement against a database connection through the backend bridge
 * and shows the returned tables or the error. Query sends the snapshot with a connection, and its
 * callback replaces Tables with fresh wrappers and selects the first one, or empties Tables and
 * builds Exception from the error parts. EditConnection subscribes to the event aggregator and
 * opens a connection dialog; when a DefaultConnectionIsEmptyEvent arrives, Handle shows this
 * screen as a dialog, unsubscribes, and queries with the supplied connection, so each subscription
 * serves one such event.
 */
using System;
using System.Collections.ObjectModel;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Model;
using HibernatingRhinos.Profiler.Client.SL.Connections;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Settings;
using HibernatingRhinos.Profiler.Client.Services.QueryResult;
using HibernatingRhinos.Profiler.Client.Tracking;


namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
    public class QueryResultsModel : ProfilerScreen,
        IHandle<DefaultConnectionIsEmptyEvent>
    {
        private readonly IAsyncBackendBridge bridge;
        private readonly IUserSettingsProvider userSettingsProvider;
        private readonly IWindowManager windowManager;
        private readonly IEventAggregator eventAggregator;
        private readonly ITrackingService trackingService;
        private ObservableCollection<QueryResultDataTableModel> tables;
        private QueryResultDataTableModel selectedTable;
        private StatementSnapshot snapshot;
        private Exception exception;

        public QueryResultsModel(StatementSnapshot snapshot, ITrackingService trackingService, IAsyncBackendBridge bridge, IUserSettingsProvider userSettingsProvider, IWindowManager windowManager, IEventAggregator eventAggregator)
        {
            this.bridge = bridge;
            this.userSettingsProvider = userSettingsProvider;
            this.windowManager = windowManager;
            this.eventAggregator = eventAggregator;
            this.trackingService = trackingService;
            this.snapshot = snapshot;
            // Tables starts as an empty collection, so views can bind to it before any query
            // returns.
            Tables = new ObservableCollection<QueryResultDataTableModel>();
            DisplayName = "Query Results";
        }

        public void Query(ConnectionInfo connectionInfo)
        {
            bridge.GetQueryResults(snapshot, connectionInfo, response =>
            {
                if (response.IsSuccess)
                {
                    Exception = null;
                    // The collection is replaced rather than cleared, and the setter's
                    // notification makes bound views pick up the whole new list.
                    Tables = new ObservableCollection<QueryResultDataTableModel>();
                    foreach (var queryResultDataTableModel in response.Result)
                    {
                        Tables.Add(new QueryResultDataTableModel(queryResultDataTableModel));
                    }

                    // When no tables come back, SelectedTable keeps its previous value.
                    if (Tables.Count > 0)
                        SelectedTable = Tables[0];
                }
                else
                {
                    // On failure the tables are emptied and DisplayError sets Exception to
                    // describe the error.
                    Tables = new ObservableCollection<QueryResultDataTableModel>();
                    DisplayError(response.Message, response.ExceptionType, response.ExceptionMessage);
                }
            });
        }

        /// <summary>
        /// Unsubscribes after the first event so later events from other dialogs do not re-trigger
        /// this screen.
        /// </summary>
        public void Handle(DefaultConnectionIsEmptyEvent message)
        {
            windowManager.ShowDialog(this);
            eventAggregator.Unsubscribe(this);
            Query(message.ConnectionInfo);
        }

        public void Close()
        {
            TryClose();
        }

        public void EditConnection()
        {
            eventAggregator.Subscribe(this);
            var editConnectionModel = new EditConnectionModel(trackingService, bridge, userSettingsProvider, eventAggregator);
            windowManager.ShowDialog(editConnectionModel);
        }

        /// <summary>
        /// Rebuilds an exception from strings: it loads the named type and constructs it with the
        /// message as the only argument. An unknown type name falls back to a plain Exception, and
        /// so does a null name or a throwing constructor, because their exceptions are caught. The
        /// result becomes the InnerException of an Exception carrying message.
        /// </summary>
        public void DisplayError(string message, string exceptionType, string exceptionMessage)
        {
            Exception innerException;
            try
            {
                var type = Type.GetType(exceptionType);
                if (type == null)
                    innerException = new Exception(exceptionMessage);
                else
                    innerException = Activator.CreateInstance(type, exceptionMessage) as Exception;
            }
            catch
            {
                innerException = new Exception(exceptionMessage);
            }
            Exception = new Exception(message, innerException);
        }

        public ObservableCollection<QueryResultDataTableModel> Tables
        {
            get { return tables; }
            set { tables = value; NotifyOfPropertyChange(() => Tables); }
        }

        /// <summary>
        /// Keeps IsSelected in step with the selection: the old table is cleared before the new one
        /// is flagged, so only the current table is marked.
        /// </summary>
        public QueryResultDataTableModel SelectedTable
        {
            get { return selectedTable; }
            set
            {
                if (selectedTable != null)
                    selectedTable.IsSelected = false;
                selectedTable = value;
                if (selectedTable != null)
                    selectedTable.IsSelected = true;
                NotifyOfPropertyChange("SelectedTable");
            }
        }

        public StatementSnapshot Snapshot
        {
            get { return snapshot; }
            set { snapshot = value; NotifyOfPropertyChange(() => Snapshot); }
        }

        public Exception Exception
        {
            get { return exception; }
            set { exception = value; NotifyOfPropertyChange(() => Exception); }
        }
    }
}
