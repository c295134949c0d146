using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Entities
{
    public partial class SessionEntitiesView : UserControl
    {
        /// <summary>
        /// Does not call InitializeComponent, so the XAML content is not loaded here.
        /// </summary>
        public SessionEntitiesView()
        {
        }
    }
}
