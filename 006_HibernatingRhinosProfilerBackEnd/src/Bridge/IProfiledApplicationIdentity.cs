/*
 * Identifies a profiled application by display name and Guid.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface IProfiledApplicationIdentity
	{
		string Name { get; }
		Guid Id { get; }
	}
}
