using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
	/// <summary>
	/// One result table of a query (QueryResultDataTableModel).
	/// </summary>
	public partial class QueryResultDataTableView : UserControl
	{
		public QueryResultDataTableView()
		{
			InitializeComponent();
		}
	}
}
