/*
 * User control code-behind whose constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Filtering.FilterServiceViews
{
    public partial class Edit : UserControl
    {
        public Edit()
        {
            InitializeComponent();
        }
    }
}
