/*
 * Code-behind that only loads the isolation-level report's declared layout.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public partial class QueriesByIsolationLevelView : UserControl
	{
		public QueriesByIsolationLevelView()
		{
			InitializeComponent();
		}
	}
}
