using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions.SessionListViews
{
    public partial class Details : UserControl
    {
        /// <summary>
        /// Does not call InitializeComponent, so the XAML content is not loaded here.
        /// </summary>
        public Details()
        {
        }
    }
}
