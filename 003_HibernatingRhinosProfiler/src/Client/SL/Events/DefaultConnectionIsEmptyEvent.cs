/*
 * Message holding a single settable ConnectionInfo property and nothing else.
 */
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.SL.Events
{
    public class DefaultConnectionIsEmptyEvent
    {
        public ConnectionInfo ConnectionInfo { get;set; }
    }
}
