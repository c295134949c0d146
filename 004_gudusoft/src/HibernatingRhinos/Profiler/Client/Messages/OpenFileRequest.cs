/*
 * Backend request naming a file path, line and column.
 */
namespace HibernatingRhinos.Profiler.Client.Messages
{
	internal class OpenFileRequest : IBackendRequest
	{
		public string Action { get; set; }

		public string Path { get; set; }

		public int Line { get; set; }

		public int Column { get; set; }
	}
}
