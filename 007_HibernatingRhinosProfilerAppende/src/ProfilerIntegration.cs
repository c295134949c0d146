using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.NHibernate;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using System.Diagnostics;
using System.Globalization;

namespace HibernatingRhinos.Profiler.Appender
{
	/// <summary>
	/// Static entry point for the appender: tags each event with a request or thread id and hands
	/// it to the shared message dispatcher.
	/// </summary>
	public class ProfilerIntegration
	{
		/// <summary>
		/// Each thread lazily gets its own GUID the first time CurrentThreadId is read outside an
		/// HTTP request.
		/// </summary>
		[ThreadStatic]
		private static string _currentThreadId;

		[ThreadStatic]
		private static string _currentSessionContext;
		/// <summary>
		/// Shared by all threads and used only to throttle trace output of stack-trace failures.
		/// </summary>
		private static int stackTraceErrorCount;

		public static string CurrentSessionContext
		{
			get { return _currentSessionContext; }
			set { _currentSessionContext = value; }
		}

		/// <summary>
		/// Process-wide rather than per-thread, so suspending publishing on one thread also drops
		/// events raised on every other thread.
		/// </summary>
		internal static bool AvoidPublishing { get; set; }

		/// <summary>
		/// Avoids publishing (ignores) all profiler events. 
		/// 
		/// Wrap your code in an using statement, to specify block in which the paassed events will not be 
		/// published to the profiler.
		/// 
		/// Note - this method strictly disables publishing events comming from the current (with respect to code using it) profiler.
		/// Since it is an static method, it will ignore all events (for example database events from profiler), 
		/// even if one of ProfilerX generators are used in your code.
		/// </summary>
		/// <returns>Object, which resumes (revert value of IgnoreAll) publishing when disposed</returns>
		public static IDisposable IgnoreAll()
		{
			// Keep the value from before the first open block; the last block to be disposed
			// restores it, so blocks opened on several threads may end in any order.
			lock (ignoreScopesLock)
			{
				if (openIgnoreScopes++ == 0)
					valueBeforeIgnoreScopes = AvoidPublishing;
				AvoidPublishing = true;
			}
			return new ResumePublishing();
		}

		private static readonly object ignoreScopesLock = new object();
		private static int openIgnoreScopes;
		private static bool valueBeforeIgnoreScopes;

		/// <summary>
		/// Resume publishing events to the profiler
		/// </summary>
		public static void ResumeProfiling()
		{
			// Clears the flag even inside an IgnoreAll block; the last block's Dispose later
			// restores the value from before the first block.
			AvoidPublishing = false;
		}

        /// <summary>
        /// Trying to get the current request/session id.
        /// ASP.Net - HttpContext based
        /// Otherwise - Thread based
        /// </summary>
        public static string CurrentThreadId
        {
            get
            {
                // Inside a web request the id lives in the request items, so all work for that
                // request reports one id, such as "ASP.Net/" followed by a new GUID.
                if(ProfilerHttpContext.CurrentItems!=null)
                {
                    var current = (string)ProfilerHttpContext.CurrentItems["HibernatingRhinos.Profiler.Appender.ProfilerIntegration.CurrentRequestId"];
                    if (current == null)
                    {
                        current = "ASP.Net/" + Guid.NewGuid();
                        ProfilerHttpContext.CurrentItems["HibernatingRhinos.Profiler.Appender.ProfilerIntegration.CurrentRequestId"] = current;
                    }
                    return current;
                }

                if(_currentThreadId == null)
                {
                    if (_currentThreadId == null)
                        _currentThreadId = Guid.NewGuid().ToString();
                }
                return _currentThreadId;
            }
        }
		/// <summary>
		/// Publish an event about the profiler
		/// </summary>
		public static void PublishProfilerEvent(string sessionId, string loggerName, string message)
		{
			PublishProfilerEvent(sessionId, loggerName, message, DateTime.Now, Level.Debug);
		}

		public static void PublishProfilerEvent(string sessionId, string loggerName, string message, DateTime timestamp, Level level)
		{
			// Checked before the message is built, so suppressed events cost no stack walk, URL or
			// dialect lookup.
			if (AvoidPublishing)
				return;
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
				Culture = CultureInfo.CurrentCulture.Name
			});

		}

		private static StackTraceInfo GetStackTrace(string loggerName, string message, Level level)
		{
			try
			{
				return ProfilerInfrastructure.StackTraceGenerator.GetStackTrace(loggerName, message, level);
			}
			catch (Exception e)
			{
				// The post-increment means the 1st, 101st, 201st and later failures are traced,
				// and the rest are silent.
				if (stackTraceErrorCount++ % 100 == 0)//so we won't spam the output
					Trace.WriteLine("Error getting stack trace: " + e);
				// The event is still published, just without a stack trace.
				return null;
			}
		}

		/// <summary>
		/// Publish event about the profiler itself, this event will appear in red
		/// </summary>
		public static void PublishProfilerWarning(string sessionId, string loggerName, string message)
		{
			PublishProfilerEvent(sessionId, loggerName, message, DateTime.Now, Level.Warn);
		}

		/// <summary>
		/// Adding reporting source, that generates statisticts for the performance dialog.
		/// </summary>
		public static void RegisterStatisticsSource(IStatisticsSource statsSource)
		{
			// Locks the shared collection itself, so any code reading it must take the same lock.
			lock (ProfilerInfrastructure.StatisticsSource)
			{
				ProfilerInfrastructure.StatisticsSource.Add(statsSource);
			}
		}

		/// <summary>
		/// Removing reporting source, think Disconnect...
		/// </summary>
		public static void UnregisterStatisticsSource(IStatisticsSource statsSource)
		{
			lock (ProfilerInfrastructure.StatisticsSource)
			{
				ProfilerInfrastructure.StatisticsSource.Remove(statsSource);
			}
		}

		/// <summary>
		/// Set custom database dialect handler.
		/// </summary>
		/// <param name="databaseDialect">Implementation of IDatabaseDialect that is needed</param>
		public static void SetDatabaseDialect(IDatabaseDialect databaseDialect)
		{
			ProfilerInfrastructure.DatabaseDialect = databaseDialect;
		}

		private class ResumePublishing : IDisposable
		{
			private bool open = true;

			public void Dispose()
			{
				lock (ignoreScopesLock)
				{
					if (open && --openIgnoreScopes == 0)
						AvoidPublishing = valueBeforeIgnoreScopes;
					open = false;
				}
			}
		}
	}
}
