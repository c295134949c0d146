/*
 * Alerts tab of the statement summary, showing the alerts of the selected statement.
 * UpdateStatement points Alerts at the collection the statement returns instead of copying it, and
 * a null statement clears the tab. Clear empties that collection object in place, so any other
 * holder of it sees it emptied too.
 */
using System.ComponentModel;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.Model.Statements;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.BackEnd;
using System.Windows.Controls;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using System.Collections.ObjectModel;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
    public class StatementAlertsModel : ScreenWithoutViewCache, IStatementSummaryScreen
    {
        private ObservableCollection<StatementAlert> alerts;

        public StatementAlertsModel()
        {
            DisplayName = "Alerts";
        }

        public ObservableCollection<StatementAlert> Alerts
        {
            get { return alerts; }
            private set
            {
                alerts = value;
                NotifyOfPropertyChange(() => Alerts);
            }
        }

        /// <summary>
        /// A null model sets Alerts to null, which also makes Clear do nothing.
        /// </summary>
        public void UpdateStatement(IStatementModel model)
        {
            if (model == null)
            {
                Alerts = null;
                return;
            }

            Alerts = model.Alerts;
        }

        public void Clear()
        {
            if (Alerts != null)
                Alerts.Clear();
        }
    }
}
