using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.Client;
using HibernatingRhinos.Profiler.Client.Model.Statements;
using HibernatingRhinos.Profiler.Client.SL;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.Client.SL.Queries;
using HibernatingRhinos.Profiler.Client.SL.Settings;
using HibernatingRhinos.Profiler.Client.SL.Statements;
using HibernatingRhinos.Profiler.Client.Tracking;
using Xunit;

namespace UI.Tests
{
	public class StatementDetailsModelTests
	{
		private class Settings : IUserSettingsProvider
		{
			public UserPreferences Default { get; } = new UserPreferences(false);
			public IEnumerable<string> AvailableAlerts { get { return new string[0]; } }
			public void Refresh() { }
		}

		private class Windows : IWindowManager
		{
			public readonly List<object> Shown = new List<object>();
			public void ShowDialog(object rootModel, object context = null, IDictionary<string, object> settings = null) { Shown.Add(rootModel); }
		}

		private class Tracking : ITrackingService
		{
			public void Initialize() { }
			public void Track(string category, string action, string label = null, int? value = null) { }
			public void Dispose() { }
		}

		// Answers every bridge call with nothing; no response ever comes back.
		private class SilentBridge : RealProxy
		{
			public SilentBridge() : base(typeof(IAsyncBackendBridge)) { }
			public override IMessage Invoke(IMessage msg)
			{
				var call = (IMethodCallMessage)msg;
				return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
			}
		}

		private readonly Settings settings = new Settings();
		private readonly Windows windows = new Windows();
		private readonly EventAggregator events = new EventAggregator();
		private readonly StatementDetailsModel details;

		public StatementDetailsModelTests()
		{
			var services = new Dictionary<Type, object>
			{
				{ typeof(ITrackingService), new Tracking() },
				{ typeof(IAsyncBackendBridge), new SilentBridge().GetTransparentProxy() },
				{ typeof(IUserSettingsProvider), settings },
				{ typeof(IWindowManager), windows },
				{ typeof(IEventAggregator), events },
			};
			// Every service lookup is answered from this dictionary, and an unregistered type
			// throws KeyNotFoundException. It is set before the model is built so that any lookups
			// the model makes reach these stubs.
			IoC.GetInstance = (service, key) => services[service];
			details = new StatementDetailsModel();
			details.UpdateStatement(new StatementModel(new StatementSnapshot
			{
				StatementId = Guid.NewGuid(),
				FormattedSql = "select 1",
				ShortSql = "select 1",
				RawSql = "select 1",
				CountOfRows = new[] { 1 },
				Parameters = new Parameter[0],
				Alerts = new AlertInformation[0],
				Duration = new QueryDuration()
			}));
		}

		/// <summary>
		/// The yielded results are never executed. The loop only pulls the coroutine forward and
		/// runs the callback once after each step it yields.
		/// </summary>
		private static void RunToEnd(IEnumerable<IResult> coroutine, Action atEachDialog = null)
		{
			foreach (var result in coroutine)
				if (atEachDialog != null)
					atEachDialog();
		}

		private void SaveConnection()
		{
			var connection = new ConnectionInfo { IsSelected = true, ConnectionString = "Server=.", ConnectionTypeName = "SqlConnection" };
			settings.Default.ConnectionInfo.Add(connection);
			// The connection goes into the settings before the event is published, so a handler
			// reacting to the event can already find it there.
			events.Publish(new DefaultConnectionIsEmptyEvent { ConnectionInfo = connection });
		}

		[Fact]
		public void A_connection_saved_while_results_wait_for_one_runs_them_once()
		{
			RunToEnd(details.ShowResultsForStatement(), SaveConnection);

			// SaveConnection can run after every step, but the results dialog must still appear
			// exactly once.
			Assert.IsType<QueryResultsModel>(Assert.Single(windows.Shown));
		}

		[Fact]
		public void A_plan_asked_for_after_results_ran_directly_shows_the_plan()
		{
			// A selected connection already exists, so the results run without waiting for one.
			settings.Default.ConnectionInfo.Add(new ConnectionInfo { IsSelected = true, ConnectionString = "Server=.", ConnectionTypeName = "SqlConnection" });
			RunToEnd(details.ShowResultsForStatement());
			// Clearing the connection makes the plan request find none, so it has to wait for the
			// SaveConnection below.
			settings.Default.ConnectionInfo.Clear();

			RunToEnd(details.ShowQueryPlanForStatement());
			SaveConnection();

			// The last shown entry is checked because the earlier results dialog is also in the
			// list.
			Assert.IsType<QueryPlanModel>(windows.Shown[windows.Shown.Count - 1]);
		}
	}
}
