using System;
using System.Diagnostics.CodeAnalysis;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Appender
{
	/// <summary>
	/// Values rise with severity (Debug &lt; Warn &lt; Error), so numeric comparison orders them.
	/// There is no zero member, so default(Level) matches no name.
	/// </summary>
	public enum Level
	{
		Debug = 30000,
		Warn = 60000,
		Error = 70000
	}
	public delegate void ProfilerAction();
	public interface IStatisticsSource
	{
		SessionFactoryStats[] GetStatistics();
	}
	public interface IDatabaseDialect
	{
		string GetDialect();
	}
}
namespace HibernatingRhinos.Profiler.Appender.Channels
{
	public interface IProfilerChannel : IDisposable
	{
		void InitializeChannelToProfiler();
		bool ShouldSendDataToProfiler { get; }
		/// <summary>
		/// The two overloads send logged event messages and session-factory statistics separately.
		/// </summary>
		void Send(System.Collections.Generic.ICollection<LoggingEventMessage> msgs);
		void Send(SessionFactoryStats[] statistics);
	}
}
namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	public enum NHibernateLoggerType
	{
		/// <summary>
		/// As the first member this is 0, and therefore the value of an unset field.
		/// </summary>
		NeedToBeAnalyzed,
		NHibernate3InternalLogger,
		Log4Net
	}
}
namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
	public enum DbReaderWrappingMode
	{
		ProfiledDataReader,
		ProxiedSqlDataReader
	}
}
namespace HibernatingRhinos.Profiler.Appender.StackTraces
{
	public interface IStackTraceFilter
	{
		bool Applies(string logger, string msg);
	}
}
namespace HibernatingRhinos.Profiler.BackEnd
{
	public enum Severity
	{
		/// <summary>
		/// Warning (10) ranks above Suggestion (5) numerically. As with Level, default(Severity) is
		/// 0 and unnamed.
		/// </summary>
		Suggestion = 5,
		Warning = 10
	}
	public interface IAggregatedAlertSnapshot
	{
		AlertInformation Alert { get; }
		int Count { get; }
	}
}
namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	internal interface IBackendBridge : IDisposable
	{
		Reports.ReportsBridge Reports { get; }
		NotificationsBridge Notifications { get; }
		Guid Connect(System.Net.IPEndPoint endPoint);
		void DisposeOf(Guid guid);
		/// <summary>
		/// The null default for contextFile is compiled into each call site, so changing it affects
		/// only callers that are recompiled.
		/// </summary>
		Guid Start(int port, string contextFile = null);
		void Pause();
		void Resume();
		void SaveToFile(string filename);
		void OpenFile(string pathToFile, int column, int line);
		Guid StartLoadFromFile(string filename);
		LoadFileStatus GetLoadFileStatus(Guid loadFileId);
		void CancelLoadFileStatus(Guid loadFileId);
		void Clear();
		void ClearExcept(System.Collections.Generic.IList<Guid> sessionIds);
		void DeleteTempFile();
	}
	public interface IFilterableSessionSnapshot
	{
		string Url { get; }
		int StatementCount { get; }
	}
	public interface IFilterableStatementSnapshot
	{
		string RawSql { get; }
		QueryDuration Duration { get; }
		bool IsCached { get; }
		bool IsDDL { get; }
		bool IsTransaction { get; }
		int SessionStatementCount { get; }
	}
}
namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
	internal enum FormattingOptions
	{
		ForceSingleLine,
		AllowMultiLine
	}
}
