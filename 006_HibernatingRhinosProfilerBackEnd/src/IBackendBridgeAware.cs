/*
 * Contract for components that receive the backend bridge through Initialize.
 */
namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface IBackendBridgeAware
	{
		void Initialize(Bridge.IBackendBridge backendBridge);
	}
}
