namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	/// <summary>
	/// Polling goes on while Polling; NotFinalized asks for one last pass, after which the screen is
	/// Finalized and stops polling.
	/// </summary>
	public enum PollingState
	{
		Polling,
		NotFinalized,
		Finalized
	}
}
