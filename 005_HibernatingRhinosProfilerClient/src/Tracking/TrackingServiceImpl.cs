/*
 * Queues tracking events and replays them as JavaScript _trackEvent calls inside a hidden
 * WebBrowser page. Track appends to a linked list under a lock. A timer that fires every 250 ms
 * takes at most one entry per tick, escapes its strings and passes the call to the script
 * delegate. The delegate exists only once the page has loaded and a script element has been added
 * to its head. Until then, ticks return before touching the queue, so events build up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using System.Windows.Forms;
using log4net;
using Timer = System.Threading.Timer;

namespace HibernatingRhinos.Profiler.Client.Tracking
{
	public class TrackingServiceImpl : ITrackingService, IDisposable
	{
		private readonly ILog logger = LogManager.GetLogger(typeof (TrackingServiceImpl));
		/// <summary>
		/// Null until the page has finished loading. The timer tick checks it before dequeuing.
		/// </summary>
		private Action<string> script;

		private class TrackingData
		{
			public string Category;
			public string Action;
			public string Label;
			public int? Value;
		}

		private readonly Timer timer;
		private bool started;
		private readonly WebBrowser browser;
		/// <summary>
		/// Shared by Track and the timer thread. Every access locks on the list itself.
		/// </summary>
		private readonly LinkedList<TrackingData> tracking = new LinkedList<TrackingData>();

		public TrackingServiceImpl()
		{
			browser = new WebBrowser();
			browser.DocumentCompleted += BrowserOnLoadCompleted;

			var url = new Uri("http://" + Profile.Current.ShortName + ".usage-stats.example");
			try
			{
				browser.Navigate(url);
				// The timer starts right away, whether or not Initialize has been called.
				timer = new Timer(TimerOnTick, null, TimeSpan.Zero, TimeSpan.FromMilliseconds(250));
			}
			catch(Exception e)
			{
				logger.Error("Could not navigate to " + url, e);
			}
		}

		/// <summary>
		/// Backslashes are escaped first, so the backslashes added for quotes and line breaks are
		/// not doubled again. For example, a'b becomes a\'b, and C:\x becomes C:\\x.
		/// </summary>
		private static string EscapeScriptText(string text)
		{
			if (text == null)
				return null;
			return text.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
		}

		private void TimerOnTick(object state)
		{
			if (script == null)
				return;
			try
			{
				TrackingData data;
				lock (tracking)
				{
					if (tracking.Count == 0)
						return;
					var first = tracking.First;
					data = first.Value;
					tracking.RemoveFirst();
				}
				var category = EscapeScriptText(data.Category);
				var action = EscapeScriptText(data.Action);
				var label = EscapeScriptText(data.Label);
				// A value gives four arguments, a label alone gives three, and otherwise two are
				// sent. With a value but no label, the null label joins as an empty string, giving
				// ''.
				if (data.Value != null)
				{
					script("pageTracker._trackEvent('"+category+"','" + action + "','"+ label+"',"+data.Value+");");
				}
				else if (data.Label != null)
				{
					script("pageTracker._trackEvent('"+category+"','" + action + "','"+ label+"');");
				}
				else
				{
					script("pageTracker._trackEvent('"+category+"','" + action + "');");
				}
			}
			catch (Exception e)
			{
				logger.Error("Tracking service tick failed", e);
			}
		}

		private void BrowserOnLoadCompleted(object sender, WebBrowserDocumentCompletedEventArgs args)
		{
			var doc = browser.Document;
			var head = ((System.Collections.IEnumerable)Invoke(doc, "getElementsByTagName", "head")).Cast<object>().First();
			var scriptEl = Invoke(doc, "createElement", "script");

			Invoke(head, "appendChild", scriptEl);

			// Each call replaces the text of the one injected script element. The work runs on the
			// browser's thread, and errors in the script are caught and ignored inside the page.
			script = s => browser.Invoke((MethodInvoker)(() => Set(scriptEl, "text", "try \r\n{ \r\n" + s + "\r\n}\r\ncatch(err)\r\n{\r\n // ignore\r\n}")));
		}

		private static void Set(object target, string name, object value)
		{
			target.GetType().InvokeMember(
				name,
				System.Reflection.BindingFlags.SetProperty,
				null,
				target,
				new[] { value });
		}

		private static object Invoke(object target, string method, params object[] args)
		{
			return target.GetType().InvokeMember(
				method,
				System.Reflection.BindingFlags.InvokeMethod,
				null,
				target,
				args);
		}

		public void Dispose()
		{
			// The timer is disposed only if Initialize set started. Otherwise Dispose returns and
			// leaves the timer running.
			if (!started)
				return;
			started = false;
			timer.Dispose();
		}

		public void Track(string category, string action, string label, int? value)
		{
			lock (tracking)
			{
				tracking.AddLast(new TrackingData
				{
					Action = action,
					Category = category,
					Label = label,
					Value = value
				});
			}
		}

		public void Initialize()
		{
			started = true;
		}
	}
}
