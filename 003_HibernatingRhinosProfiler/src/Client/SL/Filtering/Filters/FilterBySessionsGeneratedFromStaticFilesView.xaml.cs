/*
 * Code-behind for a user control; its constructor does nothing beyond loading the XAML markup.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Filtering.Filters
{
    public partial class FilterBySessionsGeneratedFromStaticFilesView : UserControl
    {
        public FilterBySessionsGeneratedFromStaticFilesView()
        {
            InitializeComponent();
        }
    }
}
