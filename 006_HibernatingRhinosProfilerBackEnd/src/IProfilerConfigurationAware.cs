/*
 * Contract for components initialized with the profiler configuration.
 */
namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface IProfilerConfigurationAware
	{
		void Initialize(ProfilerConfiguration config);
	}
}
