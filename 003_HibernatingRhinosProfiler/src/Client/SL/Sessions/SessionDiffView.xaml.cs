using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
    public partial class SessionDiffView : UserControl
    {
        /// <summary>
        /// Does not call InitializeComponent, so the XAML content is not loaded here.
        /// </summary>
        public SessionDiffView()
        {
        }
    }
}
