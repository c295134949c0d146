/*
 * Conducts two child screens, the session list and the report list, and keeps one of them active
 * at a time. Both screens are injected and added in OnInitialize, and the sessions screen is
 * activated first. Clear and ClearExcept pass the reset to both children, but the reports are
 * always cleared in full.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
    using System;

    using Caliburn.Micro;

    using HibernatingRhinos.Profiler.Client.SL.Reports;
    using HibernatingRhinos.Profiler.Client.SL.Sessions;

    public class NavigatorModel : Conductor<IScreen>.Collection.OneActive
    {
        private readonly SessionListModel sessions;

        private readonly ReportListModel reports;

        public NavigatorModel(SessionListModel sessions, ReportListModel reports)
        {
            this.sessions = sessions;
            this.reports = reports;
        }

        public SessionListModel Sessions
        {
            get
            {
                return sessions;
            }
        }

        public ReportListModel Reports
        {
            get
            {
                return reports;
            }
        }

        protected override void OnInitialize()
        {
            // The order in which the screens are added sets the order of Items, with sessions
            // first.
            Items.Add(Sessions);
            Items.Add(Reports);

            ActivateItem(Sessions);

            base.OnInitialize();
        }

        public void Clear()
        {
            sessions.Clear();
            reports.Clear();
        }

        /// <summary>
        /// Only the listed session ids survive, and reports keep nothing.
        /// </summary>
        public void ClearExcept(Guid[] sessionIds)
        {
            sessions.ClearExcept(sessionIds);
            reports.Clear();
        }
    }
}
