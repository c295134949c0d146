/*
 * Code-behind for the query results view that only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics.CodeAnalysis;

namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public partial class QueryResultsView : UserControl
	{
		public QueryResultsView()
		{
			InitializeComponent();
		}
	}
}
