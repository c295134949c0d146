using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Data;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.Coroutines;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Reports;
using Newtonsoft.Json.Linq;
using HibernatingRhinos.Profiler.Client.SL.Statements;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	/// <summary>
	/// The navigator's session list: the recent statements first, then one item per session (added
	/// by ApplicationModel as the back end reports them), shown through the shared filters.
	/// </summary>
	public class SessionListModel : Conductor<ISessionItem>.Collection.OneActive, INavigateItems
	{
		private readonly RecentStatementsModel recentStatements;
		private readonly FilterServiceModel filterService;

		public SessionListModel(RecentStatementsModel recentStatements, FilterServiceModel filterService)
		{
			this.recentStatements = recentStatements;
			this.filterService = filterService;
			DisplayName = Profile.Current.Translate("[[sessions]]");

			Items.Add(recentStatements);
			SessionsCollection = new CollectionViewSource { Source = Items };
			filterService.FiltersChanged += (s, e) => ApplyFilters();
		}

		/// <summary>
		/// The items as the list shows them: sessions that fail the active filters are hidden.
		/// </summary>
		public CollectionViewSource SessionsCollection { get; private set; }

		public int Count
		{
			get { return Items.Count; }
		}

		/// <summary>
		/// The sessions and their statements, as the "sessions" element of the XML export.
		/// </summary>
		public XElement Export()
		{
			return new XElement(ReportBase.Namespace + "sessions",
				from session in Items.OfType<SessionModel>()
				select new XElement(ReportBase.Namespace + "session",
					new XAttribute("name", session.DisplayName ?? string.Empty),
					new XAttribute("statementCount", session.StatementCount),
					new XElement(ReportBase.Namespace + "queries",
						from statement in session.SessionStatements.Statements
						select statement.ToXml())));
		}

		/// <summary>
		/// The sessions and their statements as JSON, for the HTML export's script.
		/// </summary>
		public string ExportToJsonString()
		{
			var json = new JArray(
				from session in Items.OfType<SessionModel>()
				select new JObject(
					new JProperty("name", session.DisplayName),
					new JProperty("url", session.Url),
					new JProperty("statementCount", session.StatementCount),
					new JProperty("queries", new JArray(
						from statement in session.SessionStatements.Statements
						select new JObject(
							new JProperty("shortSql", statement.ShortText),
							new JProperty("formattedSql", statement.Text),
							new JProperty("isCached", statement.IsCached),
							new JProperty("isDdl", statement.IsDDL),
							new JProperty("countOfRows", new JArray(statement.CountOfRows)),
							new JProperty("alerts", new JArray(statement.Alerts.Select(alert => alert.Title))))))));
			var writer = new StringWriter();
			json.WriteJson(writer);
			return writer.ToString();
		}

		public void ApplyFilters()
		{
			SessionsCollection.View.Filter = filterService.Filters.Count == 0 ? null : (Predicate<object>)PassesFilters;
			SessionsCollection.View.Refresh();
		}

		private bool PassesFilters(object item)
		{
			var session = item as IFilterableSessionSnapshot;
			return session == null || filterService.FilterSession(session);
		}

		public void Clear()
		{
			foreach (var session in Items.OfType<SessionModel>().ToList())
				Items.Remove(session);
			recentStatements.Clear();
			ActivateItem(recentStatements);
		}

		public void ClearExcept(Guid[] sessionIds)
		{
			foreach (var session in Items.OfType<SessionModel>().Where(x => sessionIds.Contains(x.Id) == false).ToList())
				Items.Remove(session);
			recentStatements.ClearExcept(sessionIds);
			if (ActiveItem == null || Items.Contains(ActiveItem) == false)
				ActivateItem(recentStatements);
		}

		/// <summary>
		/// Shows the rename dialog for the chosen session; the recent statements and a multiple
		/// selection are not sessions and are not renamed.
		/// </summary>
		public IEnumerable<IResult> RenameSession(SessionModel session)
		{
			if (session == null)
				yield break;
			yield return new ShowDialog<SessionRenameModel>().Init(dialog => dialog.SetSessionToRename(session));
		}

		public void NextItem()
		{
			ActivateItem(NavigationManager.GetNext(VisibleItems(), ActiveItem));
		}

		public void PreviousItem()
		{
			ActivateItem(NavigationManager.GetPrevious(VisibleItems(), ActiveItem));
		}

		private IList<ISessionItem> VisibleItems()
		{
			return SessionsCollection.View.Cast<ISessionItem>().ToList();
		}

		protected override void OnInitialize()
		{
			ActivateItem(recentStatements);
			base.OnInitialize();
		}
	}
}
