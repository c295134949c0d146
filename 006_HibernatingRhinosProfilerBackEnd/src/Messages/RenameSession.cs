/*
 * Message carrying a session id and a new name for it.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	public class RenameSession : IHasSessionId
	{
		public SessionIdHolder SessionId { get; set; }

		public string Name { get; set; }
	}
}
