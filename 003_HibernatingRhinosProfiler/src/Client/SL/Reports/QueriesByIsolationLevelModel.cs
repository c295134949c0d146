/*
 * Keeps one entry per isolation level, merged from each batch of snapshots, behind a view that
 * supports next and previous navigation. Update adds an entry for a level not yet seen and updates
 * the existing entry otherwise, so entries are not dropped between updates; Clear empties each
 * entry before emptying the list. Both exports walk the unfiltered statements of every level and
 * give each distinct query aggregation a number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Xml.Linq;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public class QueriesByIsolationLevelModel : ReportBase<IEnumerable<IsolationLevelQueriesSnapshot>>, INavigateItems
	{
		private readonly FilterServiceModel filterService;

		public QueriesByIsolationLevelModel(IAsyncBackendBridge asyncBackend, FilterServiceModel filterService, ITrackingService trackingService)
			: base(trackingService, asyncBackend.GetQueriesByIsolationLevelSnapshot)
		{
			this.filterService = filterService;
			DisplayName = "Queries By Isolation Level";
			// Wrapping the observable collection in a view source lets the view follow additions
			// made later by Update and removals made by Clear.
			StatementsByIsolationLevel = new ObservableCollection<IsolationLevelQuery>();
			StatementsByIsolationLevelCollection = new CollectionViewSource {Source = StatementsByIsolationLevel};
		}

		public CollectionViewSource StatementsByIsolationLevelCollection { get; set; }

		public ObservableCollection<IsolationLevelQuery> StatementsByIsolationLevel { get; private set; }

		public override bool FilteringSupported
		{
			get { return true; }
		}

		#region INavigateItems Members

		public void NextItem()
		{
			// MoveCurrentToNext returns false once it passes the end, so the current item is
			// pulled back to the last one instead of sitting past it; PreviousItem clamps to the
			// first item the same way.
			if(!StatementsByIsolationLevelCollection.View.MoveCurrentToNext())
				StatementsByIsolationLevelCollection.View.MoveCurrentToLast();
		}

		public void PreviousItem()
		{
			if (!StatementsByIsolationLevelCollection.View.MoveCurrentToPrevious())
				StatementsByIsolationLevelCollection.View.MoveCurrentToFirst();
		}

		#endregion

		protected override void Update(IEnumerable<IsolationLevelQueriesSnapshot> snapshots)
		{
            foreach (var snapshot in snapshots)
		    {
		        // Matched by isolation level with a linear search, so each level keeps one entry
		        // and its existing object is updated in place.
		        var isolationLevelQuery = StatementsByIsolationLevel.Where(shot => shot.IsolationLevel == snapshot.IsolationLevel).FirstOrDefault();
		        if (isolationLevelQuery == null)
		            StatementsByIsolationLevel.Add(IsolationLevelQuery.CreateFrom(snapshot, filterService, trackingService));
		        else
		        {
		            isolationLevelQuery.UpdateFrom(snapshot);
		        }
		    }

			if (NotifyOnUpdate != null)
				NotifyOnUpdate();
		}

		public override void Clear()
		{
            // Each entry gets its own Clear before the list drops it.
            foreach (var isolationLevelQuery in StatementsByIsolationLevel)
		    {
                isolationLevelQuery.Clear();
		    }
            StatementsByIsolationLevel.Clear();
			NotifyOfPropertyChange(string.Empty);
			NotifyOfPropertyChange(() => StatementsByIsolationLevel);
		}

		public override XElement ExportReport()
		{
			var indexes = new Dictionary<QueryAggregation, int>();
			var queryCount = 0;
			// Assigns ids in first-seen order using dictionary lookup on the aggregation, so a
			// query met again, even under another level, keeps its id: aggregations A, B, A get 0,
			// 1, 0. The counter is local, so numbering restarts at 0 on each export.
			Func<QueryAggregation, int> getId = queryAgg =>
			{
				int index;
				if (indexes.TryGetValue(queryAgg, out index))
					return index;

				return indexes[queryAgg] = queryCount++;
			};
			// Uses UnfilteredStatements, so the export holds all statements whatever filter is
			// active in the view; ids are assigned as the XElement constructor enumerates the
			// query.
			return new XElement(Namespace + "queries-by-isolation-level",
								from x in StatementsByIsolationLevel
								select
									new XElement(Namespace + "isolation-level",
												 new XAttribute("isolation-level", x.IsolationLevel),
												 new XAttribute("statement-count", x.UnfilteredStatements.Count),
												 from q in x.UnfilteredStatements
												 select new XElement(Namespace + "query",
																	 new XAttribute("query-id", getId(q)),
																	 q.Duration.ToXml(),
																	 q.AverageDuration.ToXml("average-duration"),
																	 new XElement(Namespace + "count", q.Count),
																	 new XAttribute("is-cached", q.IsCached),
																	 new XAttribute("is-ddl", q.IsDDL),
																	 new XElement(Namespace + "short-sql", q.ShortSql),
																	 new XElement(Namespace + "formatted-sql", q.FormattedSql)
													)));
		}

		[CLSCompliant(false)]
		protected override Newtonsoft.Json.Linq.JContainer ExportReportToJson()
		{
			var indexes = new Dictionary<QueryAggregation, int>();
			var queryCount = 0;
			Func<QueryAggregation, int> getId = queryAgg =>
			{
				int index;
				if (indexes.TryGetValue(queryAgg, out index))
					return index;

				return indexes[queryAgg] = queryCount++;
			};
			// Same shape as the XML export but with the average duration only, and its own id
			// numbering starting from 0.
			var jArray = new JArray(
						from x in StatementsByIsolationLevel
						select
							new JObject(
								new JProperty("isolationLevel", x.IsolationLevel),
								new JProperty("statementCount", x.UnfilteredStatements.Count),
								new JProperty("queries", new JArray(
								from q in x.UnfilteredStatements
								select new JObject(
									new JProperty("queryId", getId(q)),
									new JProperty("averageDuration", q.AverageDuration),
									new JProperty("count", q.Count),
									new JProperty("isCached", q.IsCached),
									new JProperty("isDdl", q.IsDDL),
									new JProperty("shortSql", q.ShortSql),
									new JProperty("formattedSql", q.FormattedSql)
								)))));

			   return jArray;
		}

		public override string JsonReportName
		{
			get { return "queriesByIsolationLevel"; }
		}
	}
}
