using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Entities
{
    public partial class SessionEntitiesView : UserControl
    {
        public SessionEntitiesView()
        {
            InitializeComponent();
        }
    }
}
