namespace HibernatingRhinos.Profiler.Client.Messages
{
	/// <summary>
	/// A request from the user interface; Action names what ClientService.RelayToBridge does with it.
	/// </summary>
	public interface IBackendRequest
	{
		string Action { get; }
	}
}
