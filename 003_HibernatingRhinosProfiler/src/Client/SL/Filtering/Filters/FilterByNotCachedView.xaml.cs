/*
 * Code-behind for a user control; the constructor only loads its markup.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Filtering.Filters
{
    public partial class FilterByNotCachedView : UserControl
    {
        public FilterByNotCachedView()
        {
            InitializeComponent();
        }
    }
}
