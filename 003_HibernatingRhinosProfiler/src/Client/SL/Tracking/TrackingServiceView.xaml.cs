/*
 * Code-behind that loads its XAML and returns the _browser control through the Browser property of
 * ITrackingServiceView.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Tracking
{
    public partial class TrackingServiceView : UserControl, ITrackingServiceView
    {
        public TrackingServiceView()
        {
            InitializeComponent();
        }

        public WebBrowser Browser
        {
            get { return _browser; }
        }
    }
}
