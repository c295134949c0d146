/*
 * Code-behind for a user control; its constructor only loads the XAML markup.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.ErrorReporting
{
    public partial class ReportingUserInfoView : UserControl
    {
        public ReportingUserInfoView()
        {
            InitializeComponent();
        }
    }
}
