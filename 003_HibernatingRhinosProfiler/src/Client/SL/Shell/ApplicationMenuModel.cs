/*
 * Supplies the application menu with support and about links taken from the current profile, the
 * license information model, and one menu item per report. Report items are built once in the
 * constructor from the navigator's report list, so reports added later get no item. Clicking an
 * item activates the reports screen in the navigator and then the chosen report within it.
 */
using Caliburn.Micro;
using DevExpress.AgMenu;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.Licensing;
using HibernatingRhinos.Profiler.Client.SL.Statements;
using System.Collections.Generic;
using System.Collections;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
    public class ApplicationMenuModel
    {
        private readonly LicenseInformationModel licenseInfo;

        private readonly List<AgMenuItem> reportMenuItems = new List<AgMenuItem>();

        public ApplicationMenuModel(NavigatorModel navigatorModel, LicenseInformationModel licenseInformation)
        {
            BuildReportsMenu(navigatorModel);
            licenseInfo = licenseInformation;
        }

        public string CommercialSupportUrl
        {
            // Read from Profile.Current on every get, not cached.
            get { return Profile.Current.CommercialSupportUrl; }
        }

        public string AboutUrl
        {
            get { return Profile.Current.AboutUrl; }
        }

        public IEnumerable ReportMenuItems
        {
            get { return reportMenuItems; }
        }

        public LicenseInformationModel LicenseInfo
        {
            get { return licenseInfo; }
        }

        /// <summary>
        /// Activating the Reports container first makes the chosen report show inside the screen
        /// the navigator displays.
        /// </summary>
        private void BuildReportsMenu(NavigatorModel navigatorModel)
        {
            foreach (var report in navigatorModel.Reports.Items)
            {
                // Copying to a local gives each click handler its own report. Before C# 5, a
                // foreach variable was shared by all iterations, so every closure would have seen
                // the last report.
                var theReport = report;
                var menuItem = new AgMenuItem
                {
                    Header = theReport.DisplayName
                };

                menuItem.Click += (_, __) =>
                {
                    navigatorModel.ActivateItem(navigatorModel.Reports);
                    navigatorModel.Reports.ActivateItem(theReport);
                };

                reportMenuItems.Add(menuItem);
            }
        }
    }
}
