/*
 * Wraps one QueryResultDataTable as a selectable item and raises a change notification whenever
 * the wrapped table is replaced, so bindings to InnerTable refresh.
 */
using System.Diagnostics.CodeAnalysis;
using HibernatingRhinos.Profiler.Client.Infrastructure;
using HibernatingRhinos.Profiler.Client.Services.QueryResult;

namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public class QueryResultDataTableModel : SelectionBase
	{
		private QueryResultDataTable innerTable;

		public QueryResultDataTableModel(QueryResultDataTable table)
		{
			InnerTable = table;
		}

		public QueryResultDataTable InnerTable
		{
			get { return innerTable; }
			set
			{
				innerTable = value; 
				NotifyOfPropertyChange(() => InnerTable);
			}
		}
	}
}
