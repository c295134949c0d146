/*
 * Code-behind for the license prompt view that only loads its XAML-defined components.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Licensing
{
    public partial class LicensePromptView : UserControl
    {
        public LicensePromptView()
        {
            InitializeComponent();
        }
    }
}
