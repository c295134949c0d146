/*
 * Contract for components given the array of session processors.
 */
using HibernatingRhinos.Profiler.BackEnd.Processors;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface ISessionProcessorsAware
	{
		void Initialize(AbstractSessionProcessor[] processors);
	}
}
