/*
 * Shows a query plan as a flat list of step models, either built from a plan passed to the
 * constructor or fetched from the backend bridge for a statement over a connection. Every plan
 * goes through the same sequence: UnflattenStep writes parent links, InitializeStepsModel flattens
 * the tree into Steps with its root first, AnalyzeStepCost flags the costliest steps, and
 * StepsChanged is raised. If the backend call fails, the screen closes, subscribes itself to the
 * event aggregator and opens a connection editor. When a DefaultConnectionIsEmptyEvent then
 * arrives, it reopens itself, unsubscribes and queries again with the connection carried by the
 * event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Model;
using HibernatingRhinos.Profiler.Client.Model.QueryPlan;
using HibernatingRhinos.Profiler.Client.Model.Statements;
using HibernatingRhinos.Profiler.Client.SL.Connections;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Settings;
using HibernatingRhinos.Profiler.Client.SL.Shell;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
    public class QueryPlanModel : ProfilerScreen, IHandle<DefaultConnectionIsEmptyEvent>
    {
        #region Fields
        private readonly ITrackingService trackingService;
        private readonly IAsyncBackendBridge bridge;
        private readonly IUserSettingsProvider userSettingsProvider;
        private readonly IWindowManager windowManager;
        private readonly IEventAggregator eventAggregator;
        private QueryPlanStepModel selectedStep;
        private bool displayZoomPanel;
        private IList<QueryPlanStepModel> steps;
        #endregion

        /// <summary>
        /// With the ceiling below, any non-empty plan flags at least one step: 20 steps gives
        /// ceiling(1.0) = 1, and 21 steps gives ceiling(1.05) = 2.
        /// </summary>
        private const double PercentOfCostlyItems = 0.05;

        /// <summary>
        /// The empty default handler lets the event be raised without a null check.
        /// </summary>
        public event Action StepsChanged = () => { };

        /// <summary>
        /// This constructor leaves the bridge, window manager and event aggregator unset. Query,
        /// EditConnection and Handle depend on the services that the other constructor supplies.
        /// </summary>
        public QueryPlanModel(QueryPlanStep rootStep)
		{
			DisplayName = "Query Plan";

            Steps = new List<QueryPlanStepModel>();

            // Parent links are written onto the QueryPlanStep tree before InitializeStepsModel
            // wraps it.
            UnflattenStep(rootStep);
            InitializeStepsModel(rootStep);

            AnalyzeStepCost();
            StepsChanged();
		}

        /// <summary>
        /// Steps stays empty until the Query callback succeeds.
        /// </summary>
        public QueryPlanModel(IStatementModel statement, ITrackingService trackingService, IAsyncBackendBridge bridge, IUserSettingsProvider userSettingsProvider, IWindowManager windowManager, IEventAggregator eventAggregator)
		{
		    this.trackingService = trackingService;
		    Statement = statement;
            this.bridge = bridge;
            this.userSettingsProvider = userSettingsProvider;
            this.windowManager = windowManager;
            this.eventAggregator = eventAggregator;
            DisplayName = "Query Plan";
            Steps = new List<QueryPlanStepModel>();
        }

        private IStatementModel Statement { get; set; }

        #region Presentation Models Exposed To Views
        public bool DisplayZoomPanel
        {
            get { return displayZoomPanel; }
            set
            {
                displayZoomPanel = value;
                NotifyOfPropertyChange(()=>DisplayZoomPanel);
            }
        }

        /// <summary>
        /// Only ToggleZoomPanel sets this, and nothing here clears it.
        /// </summary>
        public bool UserHasHiddenZoomPanel { get; private set; }
        
        public void Query(ConnectionInfo connectionInfo)
        {
            bridge.ShowQueryPlanForStatement(Statement.Text, connectionInfo, response =>
            {
                if(response.IsSuccess)
                {
                    UnflattenStep(response.Result);
                    InitializeStepsModel(response.Result);
                    AnalyzeStepCost();
                    StepsChanged();
                }
                else
                {
                    // EditConnection closes this screen and subscribes it, so the Handle method
                    // can reopen it and retry once a connection is provided; the error dialog is
                    // shown after that.
                    EditConnection();
                    windowManager.ShowDialog(new MessageBoxModel(response.Message, response.ExceptionMessage));
                }
            });
        }

        /// <summary>
        /// Recurses depth first over the children; the root's own Parent is not touched.
        /// </summary>
        private static void UnflattenStep(QueryPlanStep step)
        {
            foreach(var child in step.Children)
            {
                child.Parent = step;
                UnflattenStep(child);
            }
        }

        private void AnalyzeStepCost()
        {
            // A copy is sorted so that Steps keeps its tree order. Sorting ascending and then
            // reversing puts the highest cost first. List.Sort is not stable, so steps with equal
            // costs end up in no fixed order.
            var orderedSteps = Steps.ToList();
            orderedSteps.Sort(QueryStepsComparer);
            orderedSteps.Reverse();

            var costlyCutOff = (int)Math.Ceiling(orderedSteps.Count * PercentOfCostlyItems);
            foreach (var step in orderedSteps.Take(costlyCutOff))
            {
                step.IsCostly = true;
            }
        }

        private void InitializeStepsModel(QueryPlanStep rootStep)
        {
            // When the root has exactly one child, that child becomes the displayed root and the
            // wrapper level is dropped.
            var presentationModelRoot = rootStep.Children.Count() == 1
                ? new QueryPlanStepModel(rootStep.Children.First())
                : new QueryPlanStepModel(rootStep);

            var steps = GetAllStepsFromRoot(presentationModelRoot);
            // GetAllStepsFromRoot excludes the root, so the root is added at index 0.
            steps.Insert(0, presentationModelRoot);
            Steps = steps;
        }

        /// <summary>
        /// Costs are strings parsed with the current culture. A null or unparsable cost counts as
        /// 0.0, so such steps sort as the cheapest.
        /// </summary>
        private static int QueryStepsComparer(QueryPlanStepModel x, QueryPlanStepModel y)
        {
            double xCost;
            var xParsed = double.TryParse(x.Cost, out xCost);
            if (!xParsed) xCost = 0.0;

            double yCost;
            var yParsed = double.TryParse(y.Cost, out yCost);
            if (!yParsed) yCost = 0.0;

            if (xCost == yCost) return 0;
            if (xCost > yCost) return 1;
            return -1;
        }

        /// <summary>
        /// All direct children are listed before any child's subtree. For a root with children A
        /// and B, where A has a child A1, the result is A, B, A1.
        /// </summary>
        private static List<QueryPlanStepModel> GetAllStepsFromRoot(QueryPlanStepModel root)
        {
            var steps = new List<QueryPlanStepModel>();
            steps.AddRange(root.Children);
            foreach (var child in root.Children)
            {
                steps.AddRange(GetAllStepsFromRoot(child));
            }

            return steps;
        }

        public IList<QueryPlanStepModel> Steps
        {
            get
            {
                return steps;
            }
            set
            {
                steps = value;
                NotifyOfPropertyChange(()=>Steps);
            }
        }

        /// <summary>
        /// Events arrive only while EditConnection has this subscribed. Unsubscribing first means a
        /// later event cannot reopen this screen a second time.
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
            Close();
            eventAggregator.Subscribe(this);
            // The connection editor is given the same aggregator, which is how the event reaches
            // Handle.
            windowManager.ShowDialog(new EditConnectionModel(trackingService, bridge, userSettingsProvider, eventAggregator));
        }

        public void SelectedStepChanged(QueryPlanStepModel step)
        {
            SelectedStep = step;
        }

        public QueryPlanStepModel SelectedStep
        {
            get { return selectedStep; }
            set
            {
                selectedStep = value;
                this.NotifyOfPropertyChange("SelectedStep");
            }
        }

        public void ToggleZoomPanel()
        {
            // This is recorded on every toggle, even one that shows the panel again.
            UserHasHiddenZoomPanel = true;
            DisplayZoomPanel = !DisplayZoomPanel;
        }
        #endregion
    }
}
