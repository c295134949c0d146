namespace HibernatingRhinos.Profiler.Client.Messages
{
	/// <summary>
	/// The reply to a query request: the result, or why there is none.
	/// </summary>
	public class QueryResponse<T>
	{
		public bool IsSuccess { get; set; }

		public string Message { get; set; }

		public string ExceptionType { get; set; }

		public string ExceptionMessage { get; set; }

		public T Result { get; set; }
	}
}
