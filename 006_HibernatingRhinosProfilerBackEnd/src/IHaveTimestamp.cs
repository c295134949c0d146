/*
 * Contract for anything that exposes a DateTime timestamp.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface IHaveTimestamp
	{
		DateTime Timestamp { get; }
	}
}
