namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	/// <summary>
	/// A message that belongs to a profiled session; the model builder routes it to that session.
	/// </summary>
	public interface IHasSessionId
	{
		SessionIdHolder SessionId { get; }
	}

	/// <summary>
	/// A message that knows the URL of the request it was logged in.
	/// </summary>
	public interface IHasSessionUrl
	{
		string Url { get; }
	}
}
