/*
 * Read-only shape of an entity: its name and collected identifiers.
 */
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface IEntitySnapshot
	{
		string Name { get; }
		ImutableList<string> Identifiers { get; }
	}
}
