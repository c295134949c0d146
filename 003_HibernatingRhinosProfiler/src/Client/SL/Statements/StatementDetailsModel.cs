/*
 * Details tab for the selected statement, with commands to copy its parameters, show its query
 * plan, and run it to show results. Both query commands need a current connection from the user
 * settings, and open an EditConnectionModel dialog when there is none. The showQueryPlan and
 * showQueryResults flags record which request is waiting, so Handle can finish it when a
 * DefaultConnectionIsEmptyEvent arrives. The results command also runs as a coroutine that loops
 * until a connection exists or the user cancels. The constructor takes its services from IoC.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.Model.Statements;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.Client.SL.Queries;
using HibernatingRhinos.Profiler.Client.SL.Connections;
using HibernatingRhinos.Profiler.Client.SL.Coroutines;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Client.Tracking;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Settings;
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
    public class StatementDetailsModel : ScreenWithoutViewCache, IStatementSummaryScreen, IHandle<DefaultConnectionIsEmptyEvent>
    {
        private readonly ITrackingService trackingService;
        private readonly IAsyncBackendBridge bridge;
        private readonly IUserSettingsProvider userSettingsProvider;
        private readonly IWindowManager windowManager;
        private readonly IEventAggregator eventAggregator;
        private IStatementModel statement;
        private QueryPlanModel queryPlanModel;
        private QueryResultsModel queryResultsModel;

        /// <summary>
        /// Set while a command waits for a connection. Handle checks showQueryResults before
        /// showQueryPlan.
        /// </summary>
        private bool showQueryResults;
        private bool showQueryPlan;

        public StatementDetailsModel()
        {
            DisplayName = "Details";
            trackingService = IoC.Get<ITrackingService>();
            bridge = IoC.Get<IAsyncBackendBridge>();
            userSettingsProvider = IoC.Get<IUserSettingsProvider>();
            windowManager = IoC.Get<IWindowManager>();
            eventAggregator = IoC.Get<IEventAggregator>();
        }

        /// <summary>
        /// The three guards depend on the statement, so the setter raises change notification for
        /// each of them.
        /// </summary>
        public IStatementModel Statement
        {
            get { return statement; }
            private set
            {
                statement = value;
                NotifyOfPropertyChange(() => Statement);
                NotifyOfPropertyChange(() => CanShowQueryPlanForStatement);
                NotifyOfPropertyChange(() => CanShowResultsForStatement);
                NotifyOfPropertyChange(() => CanCopyParameters);
            }
        }

        /// <summary>
        /// Only a concrete StatementModel has parameters to copy; any other IStatementModel
        /// disables the command.
        /// </summary>
        public bool CanCopyParameters
        {
            get { return statement is StatementModel; }
        }

        public void CopyParameters()
        {
            var model = statement as StatementModel;
            if (model != null)
                model.CopyParametersToClipboard();
        }
        
        public void UpdateStatement(IStatementModel model)
        {
            Statement = model;
        }

        /// <summary>
        /// No plan is offered for a missing statement, a transaction, DDL or a cached statement.
        /// </summary>
        public bool CanShowQueryPlanForStatement
        {
            get
            {
                if (statement == null)
                    return false;
                return !statement.IsTransaction && !statement.IsDDL && !statement.IsCached;
            }
        }

        /// <summary>
        /// An iterator, so nothing in it runs until Caliburn enumerates it as a coroutine. The plan
        /// model is built before the connection check so that Handle can use it later. With a
        /// connection, the flag is cleared and the plan is shown at once. Without one, the flag
        /// stays set and the method returns while the dialog handles the rest.
        /// </summary>
        public IEnumerable<IResult> ShowQueryPlanForStatement()
        {
            showQueryPlan = true;
            queryPlanModel = new QueryPlanModel(statement, trackingService, bridge, userSettingsProvider, windowManager, eventAggregator);
            var connectionInfo = userSettingsProvider.Default.GetCurrentConnection();

            if (connectionInfo == null)
            {
                // Subscribing before showing the dialog lets the event raised from the dialog
                // reach Handle.
                eventAggregator.Subscribe(this);
                windowManager.ShowDialog(new EditConnectionModel(trackingService, bridge, userSettingsProvider, eventAggregator));
                yield break;
            }

            showQueryPlan = false;
            ShowQueryPlan(connectionInfo);
        }

        private void ShowQueryPlan(ConnectionInfo connectionInfo)
        {
            queryPlanModel.Query(connectionInfo);
            windowManager.ShowDialog(queryPlanModel);
        }

        public bool CanShowResultsForStatement
        {
            get { return statement is StatementModel; }
        }

        /// <summary>
        /// The cast relies on CanShowResultsForStatement. Called directly for a statement that is
        /// not a StatementModel, it throws InvalidCastException.
        /// </summary>
        public IEnumerable<IResult> ShowResultsForStatement()
        {
            showQueryResults = true;
            trackingService.Track("Sessions", "Execute Query");

            queryResultsModel = new QueryResultsModel(((StatementModel)statement).Snapshot, trackingService, bridge, userSettingsProvider, windowManager, eventAggregator);

            // Subscribed before the loop, so a connection saved in the dialog can run the results
            // from Handle.
            eventAggregator.Subscribe(this);
            var connectionInfo = userSettingsProvider.Default.GetCurrentConnection();

            // Re-reads the connection after each dialog. If a dialog closes without cancel and
            // still leaves no connection, the dialog opens again.
            while (connectionInfo == null)
            {
                var editConnection = new EditConnectionModel(trackingService, bridge, userSettingsProvider, eventAggregator);

                yield return new ShowDialog<EditConnectionModel>(editConnection);

                // Clearing the flag on cancel keeps a later DefaultConnectionIsEmptyEvent from
                // running the results query.
                if (editConnection.Cancelled)
                {
                    showQueryResults = false;
                    yield break;
                }

                connectionInfo = userSettingsProvider.Default.GetCurrentConnection();
            }
            
            // If Handle already showed the results while the dialog was open, it cleared this
            // flag, so this check keeps the query from running twice.
            if (showQueryResults)
            {
                showQueryResults = false;
                ShowQueryResults(connectionInfo);
            }
        }

        /// <summary>
        /// Unsubscribes first, so each subscription serves a single event. A null connection just
        /// ends the wait, and a pending results request wins over a pending plan request.
        /// </summary>
        public void Handle(DefaultConnectionIsEmptyEvent message)
        {
            eventAggregator.Unsubscribe(this);
            if (message.ConnectionInfo == null)
                return;
            if (showQueryResults)
            {
                ShowQueryResults(message.ConnectionInfo);
                showQueryResults = false;
            }
            else if (showQueryPlan)
            {
                ShowQueryPlan(message.ConnectionInfo);
                showQueryPlan = false;
            }
        }

        /// <summary>
        /// Runs the query before opening the dialog that shows it.
        /// </summary>
        private void ShowQueryResults(ConnectionInfo connectionInfo)
        {
            queryResultsModel.Query(connectionInfo);
            windowManager.ShowDialog(queryResultsModel);
        }

        /// <summary>
        /// A null statement turns off all three command guards.
        /// </summary>
        public void Clear()
        {
            Statement = null;
        }
    }
}
