using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
    public partial class SessionUsageView : UserControl
    {
        /// <summary>
        /// Does not call InitializeComponent, so the XAML content is not loaded here.
        /// </summary>
        public SessionUsageView()
        {
        }
    }
}
