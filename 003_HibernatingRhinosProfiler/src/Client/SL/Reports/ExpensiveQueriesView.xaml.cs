/*
 * Code-behind for the expensive queries control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public partial class ExpensiveQueriesView:UserControl
	{
		public ExpensiveQueriesView()
		{
			InitializeComponent();
		}
	}
}
