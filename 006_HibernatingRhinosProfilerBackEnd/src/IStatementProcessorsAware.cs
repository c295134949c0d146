/*
 * Contract for components given the array of statement processors.
 */
using HibernatingRhinos.Profiler.BackEnd.Processors;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface IStatementProcessorsAware
	{
		void Initialize(AbstractStatementProcessor[] processors);
	}
}
