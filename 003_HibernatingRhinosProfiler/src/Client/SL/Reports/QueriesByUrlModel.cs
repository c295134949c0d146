/*
 * Keeps a report of SQL queries grouped by request URL, merging backend snapshots into a
 * BindableCollection keyed by URL. That collection is shown through a CollectionViewSource, and
 * its view's current item moves with NextItem and PreviousItem. Update adds or refreshes entries,
 * makes the first arrival current and then raises NotifyOnUpdate. Clear empties the collection and
 * raises change notifications. Both exports write URLs with their unfiltered queries, without the
 * query ids the method report adds.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	using System;
	using System.Collections.Generic;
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
	public class QueriesByUrlModel : ReportBase<IEnumerable<UrlQueriesSnapshot>>, INavigateItems
	{
		private readonly FilterServiceModel filterService;

		public QueriesByUrlModel(IAsyncBackendBridge asyncBackend, FilterServiceModel filterService, ITrackingService trackingService)
			: base(trackingService, asyncBackend.GetQueriesByUrlSnapshot)
		{
			this.filterService = filterService;
			DisplayName = "Queries By Url";
			StatementsByUrl = new BindableCollection<UrlQuery>();
			// Navigation and Update work through this source's View, not through StatementsByUrl.
			StatementsByUrlCollection = new CollectionViewSource { Source = StatementsByUrl };
			
		}

		public override bool FilteringSupported
		{
			get { return true; }
		}

		public void NextItem()
		{
			// MoveCurrentToNext returns false past the end; moving back to the last item keeps a
			// real item current.
			if (StatementsByUrlCollection.View.MoveCurrentToNext() == false)
				StatementsByUrlCollection.View.MoveCurrentToLast();
		}

		public void PreviousItem()
		{

			if (StatementsByUrlCollection.View.MoveCurrentToPrevious() == false)
				StatementsByUrlCollection.View.MoveCurrentToFirst();
		}
		public BindableCollection<UrlQuery> StatementsByUrl { get; private set; }

		public CollectionViewSource StatementsByUrlCollection { get; set; }

		

		protected override void Update(IEnumerable<UrlQueriesSnapshot> snapshots)
		{
			foreach (var snapshot in snapshots)
			{
				// Matched by Url with a linear scan; a repeated URL in one batch updates the entry
				// that was just added.
				var existing = StatementsByUrl.Where(shot => shot.Url == snapshot.Url).FirstOrDefault();
				if (existing == null)
				{
					StatementsByUrl.Add(UrlQuery.CreateFrom(snapshot, filterService, trackingService));
					// Count reaches 1 only right after the first add to an empty collection, so
					// the first URL becomes current and later additions leave the selection alone.
					if (StatementsByUrl.Count == 1)
						StatementsByUrlCollection.View.MoveCurrentToFirst();
				}
				else
				{
					existing.UpdateFrom(snapshot);
				}
			}

			if (NotifyOnUpdate != null)
				NotifyOnUpdate();
		}

		public override void Clear()
		{
			foreach (var urlQuery in StatementsByUrl)
			{
				urlQuery.Clear();
			}
			StatementsByUrl.Clear();
			// An empty property name signals that every property changed. StatementsByUrl is then
			// also raised by name.
			this.NotifyOfPropertyChange("");  // Notify all
			this.NotifyOfPropertyChange(() => StatementsByUrl);
		}

		public override string JsonReportName
		{
			get { return "queriesByUrl"; }
		}

		public override XElement ExportReport()
		{
			// Adds a url-count attribute, and statement-count uses UnfilteredStatements, so the
			// current filter does not affect the export.
			return new XElement(Namespace + "queries-by-url",
				new XAttribute("url-count", StatementsByUrl.Count),
				from x in StatementsByUrl
				select new XElement(Namespace + "url",
					new XAttribute("url", x.Url),
					new XAttribute("statement-count", x.UnfilteredStatements.Count),
					from q in x.UnfilteredStatements
					select new XElement(Namespace + "query",
						q.Duration.ToXml(),
						q.AverageDuration.ToXml("average-duration"),
						new XElement(Namespace + "count", q.Count),
						new XAttribute("is-cached", q.IsCached),
						new XAttribute("is-ddl", q.IsDDL),
						new XElement(Namespace + "short-sql", q.ShortSql),
						new XElement(Namespace + "formatted-sql", q.FormattedSql)
						)
					)
				);
		}

		[global::System.CLSCompliant(false)]
		protected override JContainer ExportReportToJson()
		{
			// Same data as the XML export, minus the url count and the separate duration element.
			return new JArray(
				from x in StatementsByUrl
				select new JObject(
					new JProperty("url", x.Url),
					new JProperty("statementCount", x.UnfilteredStatements.Count),
					new JProperty("queries", new JArray(
						from q in x.UnfilteredStatements
						select new JObject(
							new JProperty("averageDuration", q.AverageDuration),
							new JProperty("count", q.Count),
							new JProperty("isCached", q.IsCached),
							new JProperty("isDdl", q.IsDDL),
							new JProperty("shortSql", q.ShortSql),
							new JProperty("formattedSql", q.FormattedSql)
						)
					))
				)
			);
		}
	}
}
