/*
 * User control code-behind whose constructor does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Filtering.Filters
{
    public partial class FilterByNonDDLStatementView : UserControl
    {
        public FilterByNonDDLStatementView()
        {
            InitializeComponent();
        }
    }
}
