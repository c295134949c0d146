using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Statistics
{
    /// <summary>
    /// The statistics snapshot shown (StatisticsModel), with previous/next to step through the snapshots.
    /// </summary>
    public partial class StatisticsView : UserControl
    {
        public StatisticsView()
        {
            InitializeComponent();
        }
    }
}
