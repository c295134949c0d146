/*
 * Conductor that shows a selected statement as up to three tabs: details, alerts and stack trace,
 * with details active at first. It listens for SelectedStatement changes on the statements model.
 * When that changes, it first adds or closes tabs to suit the statement: aggregates show details
 * only, and alerts appear only when there are any. It then passes the statement to every remaining
 * tab. When the selection becomes null, it rebuilds all three tabs from new instances.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
    public class StatementSummaryModel : Conductor<IStatementSummaryScreen>.Collection.OneActive
    {
        private readonly SessionStatementsModel statements;
        private StatementDetailsModel details = new StatementDetailsModel();
        private StatementAlertsModel alerts = new StatementAlertsModel();
        private StatementStackTraceModel stackTrace;
        private readonly IAsyncBackendBridge asyncBackendBridge;

        public StatementSummaryModel(SessionStatementsModel statements, IAsyncBackendBridge asyncBackendBridge)
        {
            this.statements = statements;
            this.asyncBackendBridge = asyncBackendBridge;
            stackTrace = new StatementStackTraceModel(asyncBackendBridge);
            // Tab order is details, alerts, stack trace, and the handler below depends on details
            // staying at index 0.
            Items.Add(details);
            Items.Add(alerts);
            Items.Add(stackTrace);
            ActivateItem(details);
            // Every property change on the statements model goes through this handler, which
            // ignores everything except SelectedStatement.
            statements.PropertyChanged += EnsurePropperSummaries;
        }

        public void SelectAlerts()
        {
            // Looks the tab up in Items rather than using the field, so nothing happens while the
            // alerts tab is closed for the current statement.
            var alertsModel = Items.OfType<StatementAlertsModel>().FirstOrDefault();
            if (alertsModel != null)
                ActivateItem(alertsModel);
        }

        public override object GetView(object context)
        {
            return null;
        }

        protected override void OnViewLoaded(object view)
        {
        }

        private void EnsurePropperSummaries(object s, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "SelectedStatement")
                return;

            // With no selection, new tab instances replace the old ones, so no state from the
            // previous statement survives.
            if(statements.SelectedStatement == null)
            {
                Items.Clear();
                details = new StatementDetailsModel();
                alerts = new StatementAlertsModel();
                stackTrace = new StatementStackTraceModel(asyncBackendBridge);
                Items.Add(details);
                Items.Add(alerts);
                Items.Add(stackTrace);
                ActivateItem(details);
                return;
            }

            // Aggregate statements keep only the details tab.
            if (statements.SelectedStatement.IsAggregate)
            {
                this.CloseItem(alerts);
                this.CloseItem(stackTrace);
            }
            else if (statements.SelectedStatement.Alerts == null ||
                     statements.SelectedStatement.Alerts.Count == 0)
            {
                this.CloseItem(alerts);
                if (Items.Contains(stackTrace) == false)
                    Items.Add(stackTrace);
            }
            else
            {
                // Inserting at index 1 puts alerts back between details and the stack trace, and
                // the Contains checks stop a tab from being added twice when moving between
                // statements.
                if (Items.Contains(alerts) == false)
                    Items.Insert(1, alerts);
                if (Items.Contains(stackTrace) == false)
                    Items.Add(stackTrace);
            }
           
            // Closed tabs are no longer in Items, so they are not updated.
            Items.Apply(x => x.UpdateStatement(statements.SelectedStatement));
        }

        /// <summary>
        /// Acts on the field instances, so tabs that are currently closed are cleared as well.
        /// </summary>
        public void Clear()
        {
            details.Clear();
            alerts.Clear();
            stackTrace.Clear();
        }
    }
}
