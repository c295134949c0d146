/*
 * Builds DataGrid columns at runtime from the QueryResultDataTable set as DataContext: each header
 * is the result column's name and each binding reads Values[i] of a row by position.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using HibernatingRhinos.Profiler.Client.Services.QueryResult;

namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public partial class QueryResultsGrid : UserControl
	{
		public QueryResultsGrid()
		{
			InitializeComponent();
		}

		void QueryResultsGrid_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// A null context leaves the existing columns in place.
			if (e.NewValue == null)
				return;

			var queryResultDataTable = ((QueryResultDataTable) e.NewValue);

			// Cleared first so that columns from an earlier table do not remain.
			ResultsGrid.Columns.Clear();
			for (int i = 0; i < queryResultDataTable.Columns.Count; i++)
			{
				var column = new DataGridTextColumn
				{
					Header = queryResultDataTable.Columns[i].Name,
					Binding = new Binding(string.Format("Values[{0}]", i))
				};

				ResultsGrid.Columns.Add(column);
			}
		}
	}
}
