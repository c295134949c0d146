/*
 * Session-scoped message whose only content is its SessionIdHolder.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    public class ChildSessionCreated : IHasSessionId
    {
        public SessionIdHolder SessionId { get; set; }
    }
}
