/*
 * Holds the overall-usage report. The base class is given the bridge's snapshot fetcher, and each
 * snapshot passed to Update is copied into flat properties for binding, with null alert and entity
 * collections replaced by empty ones. The alert list is also exposed through a paged view whose
 * sort order survives each refresh and can be removed by CancelSorting. ExportReport and
 * ExportReportToJson read the same properties, so both reflect whatever the last Update stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Linq;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;
using Newtonsoft.Json.Linq;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	[Serializable]
	public class OverallUsageModel : ReportBase<OverallUsageSnapshot>
	{
		/// <summary>
		/// Starts with empty alerts and entities so the paged view and both exports have something
		/// to enumerate before the first snapshot arrives.
		/// </summary>
		public OverallUsageModel(IAsyncBackendBridge asyncBackend, ITrackingService trackingService)
			: base(trackingService, asyncBackend.GetOverallUsageSnapshot)
		{
			DisplayName = "Overall Usage";
			AggregatedAlerts = new IAggregatedAlertSnapshot[0];
			AggregatedEntities = new Dictionary<string, TotalAndAverage>();
			AggregatedAlertsCollectionView = new PagedCollectionView(AggregatedAlerts);
		}

		public IDictionary<string, TotalAndAverage> AggregatedEntities { get; set; }

		public IEnumerable<IAggregatedAlertSnapshot> AggregatedAlerts { get; set; }

		public double AverageEntitiesLoadedPerSession { get; set; }

		public int NumberOfEntitiesTypes { get; set; }

		public int NumberOfAlerts { get; set; }

		public double AverageQueryRowCount { get; set; }

		public int NumberOfTransactionRollbacks { get; set; }

		public int NumberOfTransactionCommits { get; set; }

		public int NumberOfTransactions { get; set; }

		public double AverageStatementsPerSession { get; set; }

		public int CountOfSessions { get; set; }

		public PagedCollectionView AggregatedAlertsCollectionView { get; set; }

		public override string JsonReportName
		{
			get { return "overallUsage"; }
		}

		protected override void Update(OverallUsageSnapshot snapshot)
		{
			// Null collections from the snapshot become empty ones, so the exports' Select calls
			// never run over null; a missing row-count average likewise becomes 0.
			AggregatedAlerts = snapshot.AggregatedAlerts ?? new IAggregatedAlertSnapshot[0];
			AggregatedEntities = snapshot.AggregatedEntities ?? new Dictionary<string, TotalAndAverage>();
			AverageEntitiesLoadedPerSession = snapshot.AverageEntitiesLoadedPerSession;
			AverageQueryRowCount = snapshot.AverageQueryRowCount ?? 0;
			AverageStatementsPerSession = snapshot.AverageStatementsPerSession;
			CountOfSessions = snapshot.CountOfSessions;
			NumberOfAlerts = snapshot.NumberOfAlerts;
			NumberOfEntitiesTypes = snapshot.NumberOfEntitiesTypes;
			NumberOfTransactionCommits = snapshot.NumberOfTransactionCommits;
			NumberOfTransactionRollbacks = snapshot.NumberOfTransactionRollbacks;
			NumberOfTransactions = snapshot.NumberOfTransactions;

			// The sort order lives on the old view, so it is captured before the view is replaced;
			// without this a user's column sort would be lost on every refresh.
			SortDescriptionCollection savedSortDescription = AggregatedAlertsCollectionView.SortDescriptions;
			AggregatedAlertsCollectionView = new PagedCollectionView(AggregatedAlerts);
			// ToList copies the saved descriptions before they are added one by one to the new
			// view, so a sort on count descending, for example, is reapplied to the fresh alerts.
			savedSortDescription.ToList().ForEach(x => AggregatedAlertsCollectionView.SortDescriptions.Add(x));

			// The view property is announced by name because it now refers to a new object; the
			// empty name that follows tells bindings, by the INotifyPropertyChanged convention,
			// that every property changed.
			NotifyOfPropertyChange(() => AggregatedAlertsCollectionView);
			NotifyOfPropertyChange(string.Empty);

			// The callback is optional and is raised only after all properties and notifications
			// are in place.
			if (NotifyOnUpdate != null)
				NotifyOnUpdate();
		}

		public override void Clear()
		{
		}

		/// <summary>
		/// Builds one element per alert and per entity, followed by the scalar totals; values are
		/// written unrounded.
		/// </summary>
		public override XElement ExportReport()
		{
			var xElement = new XElement(Namespace + "overall-usage",
												  new XElement(Namespace + "aggregated-alerts",
																		AggregatedAlerts.Select(x => new XElement(Namespace + "alert",
																																 new XAttribute("title", x.Alert.Title),
																																 new XAttribute("help-topic", x.Alert.HelpTopic),
																																 new XAttribute("severity", x.Alert.Severity),
																																 new XAttribute("count", x.Count)))),
												  new XElement(Namespace + "aggregated-entities", AggregatedEntities.Select(x => new XElement(Namespace + "entity",
																																							  new XAttribute("name", x.Key),
																																							  new XAttribute("total", x.Value.Total),
																																							  new XAttribute("average-per-session", x.Value.Average)))),
												  new XElement(Namespace + "average-entities-loaded-per-session", AverageEntitiesLoadedPerSession),
												  new XElement(Namespace + "average-statements-per-session", AverageStatementsPerSession),
												  new XElement(Namespace + "count-of-sessions", CountOfSessions),
												  new XElement(Namespace + "number-of-alerts", NumberOfAlerts),
												  new XElement(Namespace + "number-of-entities-types", NumberOfEntitiesTypes),
												  new XElement(Namespace + "number-of-transaction-commits", NumberOfTransactionCommits),
												  new XElement(Namespace + "number-of-transaction-rollbacks", NumberOfTransactionRollbacks),
												  new XElement(Namespace + "number-of-transactions", NumberOfTransactions)
				);
			// Appended after construction, so the row-count average is the last child of the
			// element.
			xElement.Add(new XElement(Namespace + "average-query-row-count", AverageQueryRowCount));
			return xElement;
		}

		[CLSCompliant(false)]
		protected override Newtonsoft.Json.Linq.JContainer ExportReportToJson()
		{
			// Mirrors the XML export with camel-case names; alert entries carry title, help topic
			// and count, and the entity average, row-count average and statements average are
			// rounded to two places, so 2.456 becomes 2.46.
			var jObject = new JObject(
				new JProperty("aggregatedAlerts",
				              new JArray(
				              	AggregatedAlerts.Select(x =>  new JObject(
				              	                          	new JProperty("alert", x.Alert.Title),
				              	                          	new JProperty("helpTopic", x.Alert.HelpTopic),
				              	                          	new JProperty("count", x.Count))
				              	                        	))),
				new JProperty("aggregatedEntities",
				              new JArray(
				              	AggregatedEntities.Select(x => new JObject(
				              	                          	new JProperty("name", x.Key),
				              	                          	new JProperty("total", x.Value.Total),
				              	                          	new JProperty("averagePerSession", Math.Round(x.Value.Average, 2)))
				              	                        	))),
				new JProperty("averageEntitiesLoadedPerSession", AverageEntitiesLoadedPerSession),
				new JProperty("averageQueryRowCount", Math.Round(AverageQueryRowCount, 2)),
				new JProperty("averageStatementsPerSession", Math.Round(AverageStatementsPerSession, 2)),
				new JProperty("countOfSessions", CountOfSessions),
				new JProperty("numberOfAlerts", NumberOfAlerts),
				new JProperty("numberOfEntitiesTypes", NumberOfEntitiesTypes),
				new JProperty("numberOfTransactionCommits", NumberOfTransactionCommits),
				new JProperty("numberOfTransactionRollbacks", NumberOfTransactionRollbacks),
				new JProperty("numberOfTransactions", NumberOfTransactions)
				);

			return jObject;
		}

		/// <summary>
		/// Removing every sort description returns the alerts to snapshot order; marking the event
		/// handled keeps the click from reaching other handlers.
		/// </summary>
		public void CancelSorting(MouseButtonEventArgs e)
		{
			AggregatedAlertsCollectionView.SortDescriptions.Clear();
			e.Handled = true;
		}
	}
}
