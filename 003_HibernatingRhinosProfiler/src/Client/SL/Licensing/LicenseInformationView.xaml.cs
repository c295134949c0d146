/*
 * Code-behind for the license information view that only loads its markup through
 * InitializeComponent.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Licensing
{
    using System.Windows.Controls;

    public partial class LicenseInformationView : UserControl
    {
        public LicenseInformationView()
        {
            InitializeComponent();
        }
    }
}
