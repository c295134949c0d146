using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Connections
{
    public partial class ConnectToProductionView : UserControl
    {
        /// <summary>
        /// Does not call InitializeComponent, so the XAML content is not loaded here.
        /// </summary>
        public ConnectToProductionView()
        {
        }
    }
}
