/*
 * Session summary with statistics, optional duration and statement count; only Name is writable.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface ISessionSummary
	{
		Guid SessionId { get; }
		string Name { get; set;}
		ISessionStatistics Statistics { get; }
		TimeSpan? Duration { get; }
		int StatementCount { get; }
	}
}
