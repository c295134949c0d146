/*
 * Declares the appender's public contracts: log levels, an action delegate, sources of session
 * factory statistics and database dialect, a disposable channel that sends logging messages and
 * statistics to the profiler, a stack trace filter, and enums that choose the NHibernate logger
 * type and the data reader wrapping mode.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Appender
{
	public enum Level
	{
		/// <summary>
		/// The values rise with severity, with Debug 30000 below Warn 60000 below Error 70000, so
		/// levels can be compared by number.
		/// </summary>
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
		/// The two Send overloads differ only in payload: one takes a collection of logging
		/// messages, the other an array of statistics.
		/// </summary>
		void Send(System.Collections.Generic.ICollection<LoggingEventMessage> msgs);
		void Send(SessionFactoryStats[] statistics);
	}
}
namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	public enum NHibernateLoggerType
	{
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
