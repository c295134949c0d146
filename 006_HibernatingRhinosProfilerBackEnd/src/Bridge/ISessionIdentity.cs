/*
 * Read-only identity of a session: id, url, name and timestamp.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface ISessionIdentity
	{
		Guid SessionId { get; }
		string Url { get; }
		string Name { get; }
		DateTime Timestamp { get; }
	}
}
