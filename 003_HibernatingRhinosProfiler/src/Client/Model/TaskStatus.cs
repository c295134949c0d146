namespace HibernatingRhinos.Profiler.Client.Model
{
	/// <summary>
	/// Progress of a long task (loading a file) as the wait box shows it.
	/// </summary>
	public class TaskStatus
	{
		public bool Complete { get; set; }
		public string MessageText { get; set; }
		public int LoadedMsgs { get; set; }
		public string ExceptionMessage { get; set; }
	}
}
