using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.Messages
{
	/// <summary>
	/// A request that runs against the user's database: the argument (e.g. the statement) and the connection to use.
	/// </summary>
	public class QueryRequest<T> : IBackendRequest
	{
		public string Action { get; set; }

		public T Argument { get; set; }

		public ConnectionInfo ConnectionInfo { get; set; }
	}
}
