using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Reports.ReportListViews
{
    public partial class Master : UserControl
    {
        /// <summary>
        /// Does not call InitializeComponent, so the XAML content is not loaded here.
        /// </summary>
        public Master()
        {
        }
    }
}
