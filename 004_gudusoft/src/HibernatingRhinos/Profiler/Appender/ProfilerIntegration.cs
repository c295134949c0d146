/*
 * Turns appender log calls into LoggingEventMessage objects and hands them to the shared message
 * dispatcher. Each event is stamped with a stack trace, an id for the current web request or
 * thread, the URL, the database dialect and the culture. Publishing can be switched off through
 * AvoidPublishing, set directly or through nested IgnoreAll scopes. A stack trace remembered
 * before an async operation replaces a fresh capture for the next event in that async flow.
 * Statistics sources and the dialect are stored in ProfilerInfrastructure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender
{
	using System.Diagnostics.CodeAnalysis;

	public class ProfilerIntegration
	{
		/// <summary>
		/// Id used when there is no web request context; each thread creates its own GUID string on
		/// first use.
		/// </summary>
		[ThreadStatic] private static string currentThreadId;
		/// <summary>
		/// Per thread, so each thread sees only the value it set itself; it starts null on every
		/// thread.
		/// </summary>
		[ThreadStatic] private static string currentSessionContext;

		public static string CurrentSessionContext
		{
			get { return currentSessionContext; }
			set { currentSessionContext = value; }
		}

		/// <summary>
		/// Global, not per thread: while true, PublishProfilerEvent drops events before building
		/// them.
		/// </summary>
		internal static bool AvoidPublishing
		{
			get;
			set;
		}

		private static readonly object ignoreScopesLock = new object();
		/// <summary>
		/// Number of IgnoreAll scopes not yet disposed; only read or changed under
		/// ignoreScopesLock.
		/// </summary>
		private static int openIgnoreScopes;
		private static bool valueBeforeIgnoreScopes;

		/// <summary>
		/// Suppresses publishing until the result is disposed. The value from before the first open
		/// scope is restored when the last one is disposed, so scopes opened on several threads may
		/// end in any order.
		/// </summary>
		public static IDisposable IgnoreAll()
		{
			lock (ignoreScopesLock)
			{
				// Only the first open scope saves the prior value. If it was false, a second scope
				// opened meanwhile leaves the saved value alone, and closing both restores false.
				if (openIgnoreScopes++ == 0)
					valueBeforeIgnoreScopes = AvoidPublishing;
				AvoidPublishing = true;
			}
			// Captured by the dispose action, so disposing the same scope twice decrements the
			// count only once.
			var open = true;
			return new DisposableAction(() =>
			{
				lock (ignoreScopesLock)
				{
					if (open && --openIgnoreScopes == 0)
						AvoidPublishing = valueBeforeIgnoreScopes;
					open = false;
				}
			});
		}

		/// <summary>
		/// Clears the flag without touching the scope count; a still-open IgnoreAll scope will
		/// later restore its own saved value.
		/// </summary>
		public static void ResumeProfiling()
		{
			AvoidPublishing = false;
		}

		public static string CurrentThreadId
		{
			get
			{
				// Inside a web request the id is kept in the request items, so every thread
				// serving that request shares one "ASP.Net/" plus GUID id, created on first use.
				if (ProfilerHttpContext.CurrentItems != null)
				{
					var currentRequestId =
						(string) ProfilerHttpContext.CurrentItems[typeof (ProfilerIntegration).FullName + ".CurrentRequestId"];

					if (currentRequestId == null)
					{
						currentRequestId = "ASP.Net/" + Guid.NewGuid();
						ProfilerHttpContext.CurrentItems[typeof (ProfilerIntegration).FullName + ".CurrentRequestId"] =
							currentRequestId;
					}
					return currentRequestId;
				}

				if (currentThreadId == null && currentThreadId == null)
				{
					currentThreadId = Guid.NewGuid().ToString();
				}
				return currentThreadId;
			}
		}

		/// <summary>
		/// The session id of events that belong to the current web request, or else to the current
		/// thread.
		/// </summary>
		public static string WebRequestOrThreadId
		{
			get { return CurrentThreadId; }
		}

		/// <summary>
		/// A stack trace taken before an asynchronous operation; the next event published in the
		/// same async flow carries it instead of the stack of the thread that completes the operation.
		/// </summary>
		private static readonly AsyncLocal<StackTraceInfo> rememberedStackTrace = new AsyncLocal<StackTraceInfo>();

		public static void RememberStackTraceBeforeAsyncOperation(string loggerName, string message, Level level)
		{
			// Clearing first makes GetStackTrace capture a fresh trace; otherwise it would return
			// and consume the earlier remembered one.
			rememberedStackTrace.Value = null;
			rememberedStackTrace.Value = GetStackTrace(loggerName, message, level);
		}

		public static void PublishProfilerEvent(string sessionId, string loggerName, string message)
		{
			// Stamps the event with local time and Debug level.
			PublishProfilerEvent(sessionId, loggerName, message, DateTime.Now,Level.Debug);
		}

		public static void PublishProfilerEvent(string sessionId, string loggerName, string message, DateTime timestamp,Level level)
		{
			// Checked before any work, so suppressed events cost no stack capture, URL or dialect
			// lookup.
			if (AvoidPublishing)
			{
				return;
			}

			// GetStackTrace returns null when capture fails; the event is still sent without a
			// trace.
			ProfilerInfrastructure.MessageDispatcher.Append(new LoggingEventMessage
			{
				Date = timestamp,
				Logger = loggerName,
				SessionId = sessionId,
				Message = message,
				StackTrace = GetStackTrace(loggerName, message, level),
				ThreadId = CurrentThreadId,
				Level = (int)level,
				Url = ProfilerInfrastructure.UrlGetter.GetUrl(),
				DbDialect = ProfilerInfrastructure.DatabaseDialect.GetDialect(),
				Culture = CultureInfo.CurrentCulture.Name,
			});
		}

		/// <summary>
		/// Counts failed stack captures so that only some errors are traced.
		/// </summary>
		static int stackTraceErrorCount = 0;

		static StackTraceInfo GetStackTrace(string loggerName, string message, Level level)
		{
			// A remembered trace is used once: it is cleared before being returned, so the
			// following event captures its own.
			var remembered = rememberedStackTrace.Value;
			if (remembered != null)
			{
				rememberedStackTrace.Value = null;
				return remembered;
			}
			// The count is tested before it is incremented, so the 1st, 101st, 201st failure and
			// so on are traced.
			try
			{
				return ProfilerInfrastructure.StackTraceGenerator.GetStackTrace(loggerName, message, level);
			}
			catch (Exception e)
			{
				// we ignore errors here, because it is not critical
				if (stackTraceErrorCount++%100 == 0)
					Trace.WriteLine("Error getting stack trace: " + e);
				return null;
			}
		}

		/// <summary>
		/// Same as the short PublishProfilerEvent overload, but at Warn level.
		/// </summary>
		public static void PublishProfilerWarning(string sessionId, string loggerName, string message)
		{
			PublishProfilerEvent(sessionId, loggerName, message ,DateTime.Now,Level.Warn);
		}

		[SuppressMessage("Microsoft.Security", "CA2116:AptcaMethodsShouldOnlyCallAptcaMethods", Justification = "No security issues here, code and data lives in same trust level")]
		public static void RegisterStatisticsSource(IStatisticsSource statsSource)
		{
			// Register and unregister lock the same collection, so their changes do not overlap.
			lock (ProfilerInfrastructure.StatisticsSource)
			{
				ProfilerInfrastructure.StatisticsSource.Add(statsSource);
			}
		}

		[SuppressMessage("Microsoft.Security", "CA2116:AptcaMethodsShouldOnlyCallAptcaMethods", Justification = "No security issues here, code and data lives in same trust level")]
		public static void UnregisterStatisticsSource(IStatisticsSource statsSource)
		{
			lock (ProfilerInfrastructure.StatisticsSource)
			{
				ProfilerInfrastructure.StatisticsSource.Remove(statsSource);
			}
		}

		[SuppressMessage("Microsoft.Security", "CA2116:AptcaMethodsShouldOnlyCallAptcaMethods", Justification = "No security issues here, code and data lives in same trust level")]
		public static void SetDatabaseDialect(IDatabaseDialect databaseDialect)
		{
			// Replaces the dialect read by every later published event.
			ProfilerInfrastructure.DatabaseDialect = databaseDialect;
		}
	}
}
