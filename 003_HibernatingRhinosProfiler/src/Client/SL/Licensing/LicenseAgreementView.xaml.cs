using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Licensing
{
    public partial class LicenseAgreementView : UserControl
    {
        /// <summary>
        /// Does not call InitializeComponent, so the XAML content is not loaded here.
        /// </summary>
        public LicenseAgreementView()
        {
        }
    }
}
