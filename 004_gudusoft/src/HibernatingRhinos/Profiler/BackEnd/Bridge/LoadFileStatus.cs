/*
 * Snapshot of one file load: progress count, completion flag and error text.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class LoadFileStatus
	{
		public int NumberOfLoadedMessages;
		public bool Complete;
		public string ExceptionMessage;
	}
}
