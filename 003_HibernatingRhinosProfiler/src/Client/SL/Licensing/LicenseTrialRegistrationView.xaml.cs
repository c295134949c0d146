/*
 * Code-behind for the trial registration view that only loads its XAML-defined components.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Licensing
{
    public partial class LicenseTrialRegistrationView : UserControl
    {
        public LicenseTrialRegistrationView()
        {
            InitializeComponent();
        }
    }
}
