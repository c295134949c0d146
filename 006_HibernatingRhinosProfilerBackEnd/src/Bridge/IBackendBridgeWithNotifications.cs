/*
 * Extends the backend bridge with bring-to-front and shutdown-with-report notifications.
 */
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface IBackendBridgeWithNotifications : IBackendBridge
	{
		void RaiseBringApplicationToFront(string contextFile);
		void RaiseShutdownAndOutputReport();
	}
}
