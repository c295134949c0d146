/*
 * Code-behind for the wait box view that starts the RhinoCharging storyboard resource each time
 * the control raises Loaded.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
    public partial class CancellableWaitBoxView : UserControl
    {
        public CancellableWaitBoxView()
        {
            InitializeComponent();
            Loaded += (s, args) =>
                      (Resources["RhinoCharging"] as System.Windows.Media.Animation.Storyboard).Begin();
        }
    }
}
