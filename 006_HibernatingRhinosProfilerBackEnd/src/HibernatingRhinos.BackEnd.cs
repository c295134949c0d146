// The BackEnd part of 004 Appender/HibernatingRhinos.cs, moved here (the Appender part stays there).
using System;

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
	public interface IBackendBridge : IDisposable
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
	public enum FormattingOptions
	{
		ForceSingleLine,
		AllowMultiLine
	}
}
