/*
 * Keeps a report of SQL queries grouped by the method that issued them. It merges backend
 * snapshots into a local collection keyed by full method name and shows them through a view
 * grouped and sorted by type name. The backend's snapshot fetch is handed to the base class, and
 * Update receives the fetched snapshots; it adds or refreshes entries and then raises
 * NotifyOnUpdate. NextItem and PreviousItem move the view's current item. ExportReport and
 * ExportReportToJson write the same data as XML and JSON, numbering each distinct query
 * aggregation in the order it is first met.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml.Linq;
	using Caliburn.Micro;
	using Newtonsoft.Json.Linq;
	using BackEnd.Bridge;
	using BackEnd.Reports;
	using Filtering;
	using Infrastructure;
	using Client.Tracking;
	using System.Windows.Data;

	[Serializable]
	public class QueriesByMethodModel : ReportBase<IEnumerable<MethodQueriesSnapshot>>, INavigateItems
	{
		private readonly FilterServiceModel filterService;
		/// <summary>
		/// Backing store for the view below: Update adds to it, Clear empties it, and both export
		/// methods read it directly rather than the view.
		/// </summary>
		private ObservableCollection<MethodQuery> methods = new ObservableCollection<MethodQuery>();

		public QueriesByMethodModel(IAsyncBackendBridge asyncBackend, FilterServiceModel filterService, ITrackingService trackingService)
			: base(trackingService, asyncBackend.GetQueriesByMethodSnapshot)
		{
			this.filterService = filterService;
			DisplayName = "Queries By Method";
			MethodsByTypeCollectionView = new PagedCollectionView(methods);
			// Items are grouped by TypeName and sorted ascending on the same key, so each type's
			// methods form one contiguous, alphabetically placed group.
			MethodsByTypeCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("TypeName"));
			MethodsByTypeCollectionView.SortDescriptions.Add(new SortDescription("TypeName", ListSortDirection.Ascending));
			// Any add or clear reapplies grouping and sorting, so methods added later by Update
			// land in their group instead of at the end.
			methods.CollectionChanged += (s, e) => MethodsByTypeCollectionView.Refresh();
		}

		public void NextItem()
		{
			// MoveCurrentToNext returns false once it moves past the last item; snapping back to
			// the last item keeps a real item current, so repeated calls stop at the end.
			if (MethodsByTypeCollectionView.MoveCurrentToNext() == false)
				MethodsByTypeCollectionView.MoveCurrentToLast();
		}

		public void PreviousItem()
		{

			// Mirrors NextItem: stepping before the first item returns false, and the current item
			// is reset to the first.
			if (MethodsByTypeCollectionView.MoveCurrentToPrevious() == false)
				MethodsByTypeCollectionView.MoveCurrentToFirst();
		}

		public PagedCollectionView MethodsByTypeCollectionView { get; set; }

		public override bool FilteringSupported
		{
			get { return true; }
		}

		protected override void Update(IEnumerable<MethodQueriesSnapshot> snapshots)
		{
			foreach (var snapshot in snapshots)
			{
				// Snapshots are matched by FullName with a linear scan per snapshot. If two
				// snapshots in one batch share a name, the first adds an entry and the second
				// updates that same entry.
				var existing = methods.Where(shot => shot.FullName == snapshot.FullName).FirstOrDefault();
				if (existing == null)
					methods.Add(MethodQuery.CreateFrom(snapshot, filterService, trackingService));
				else
					existing.UpdateFrom(snapshot);
			}

			if (NotifyOnUpdate != null)
				NotifyOnUpdate();
		}

		public override string JsonReportName
		{
			get { return "queriesByMethod"; }
		}

		public override void Clear()
		{
			foreach (var methodQuery in methods)
			{
				// Each entry is cleared before the collection is emptied, so their own contents
				// are released too.
				methodQuery.Clear();
			}
			methods.Clear();
		}

		public override XElement ExportReport()
		{
			var queryCount = 0;
			var indexes = new Dictionary<QueryAggregation, int>();
			// Memoised id per aggregation: for aggregations A, B, A the ids are 0, 1, 0. The
			// dictionary and counter are local, so ids restart at 0 on each export. The lookup
			// uses QueryAggregation's equality, so one instance shared by two methods gets one id.
			Func<QueryAggregation, int> getId = queryAgg =>
			{
				int value;
				if (indexes.TryGetValue(queryAgg, out value))
					return value;

				return indexes[queryAgg] = queryCount++;
			};
			// UnfilteredStatements is used for both the count and the query list, so the current
			// filter does not change what is exported.
			return new XElement(Namespace + "queries-by-method",
				from method in methods
				select new XElement(Namespace + "method",
					new XAttribute("full-name", method.FullName),
					new XAttribute("statement-count", method.UnfilteredStatements.Count),
					from queryAgg in method.UnfilteredStatements
					select new XElement(Namespace + "query",
						new XAttribute("query-id", getId(queryAgg)),
						queryAgg.Duration.ToXml(),
						queryAgg.AverageDuration.ToXml("average-duration"),
						new XElement(Namespace + "count", queryAgg.Count),
						new XAttribute("is-cached", queryAgg.IsCached),
						new XAttribute("is-ddl", queryAgg.IsDDL),
						new XElement(Namespace + "short-sql", queryAgg.ShortSql),
						new XElement(Namespace + "formatted-sql", queryAgg.FormattedSql)
						)
					)
				);
		}
		[global::System.CLSCompliant(false)]
		protected override JContainer ExportReportToJson()
		{
			var queryCount = 0;
			var indexes = new Dictionary<QueryAggregation, int>();
			Func<QueryAggregation, int> getId = queryAgg =>
			{
				int value;
				if (indexes.TryGetValue(queryAgg, out value))
					return value;

				return indexes[queryAgg] = queryCount++;
			};
			// Same shape as the XML export, but each query carries only averageDuration and no
			// separate duration element.
			return new JArray(
				from method in methods
				select new JObject(
					new JProperty("fullName", method.FullName),
					new JProperty("statementCount", method.UnfilteredStatements.Count),
					new JProperty("queries", new JArray(
						from queryAgg in method.UnfilteredStatements
						select new JObject(
							new JProperty("queryId", getId(queryAgg)),
							new JProperty("averageDuration", queryAgg.AverageDuration),
							new JProperty("count", queryAgg.Count),
							new JProperty("isCached", queryAgg.IsCached),
							new JProperty("isDdl", queryAgg.IsDDL),
							new JProperty("shortSql", queryAgg.ShortSql),
							new JProperty("formattedSql", queryAgg.FormattedSql)
						)
					))
				)
			);
		}
	}
}
