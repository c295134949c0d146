/*
 * Message whose only payload is its session id.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
  class ChildSessionCreated : IHasSessionId
  {
    public SessionIdHolder SessionId { get; set;}
  }
}
