/*
 * Exposes a thread-safe first-in, first-out queue of alert information held by the implementer.
 */
using System.Collections.Concurrent;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    public interface IHasAlerts
    {
        ConcurrentQueue<AlertInformation> Alerts { get; }
    }
}
