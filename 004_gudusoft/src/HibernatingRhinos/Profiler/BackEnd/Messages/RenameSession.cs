/*
 * Message pairing a session id with a new name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
  class RenameSession : IHasSessionId
  {
    public SessionIdHolder SessionId { get; set;}
    public string Name { get; set; }
  }
}
