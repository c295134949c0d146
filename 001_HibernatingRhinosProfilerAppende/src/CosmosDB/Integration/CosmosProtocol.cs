namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
	/// <summary>
	/// Https is the first member, so it is the default value.
	/// </summary>
	public enum CosmosProtocol
	{
		//
		// Summary:
		//     Https Protocol
		Https,
		//
		// Summary:
		//     Tcp Protocol / Tcp Client
		Tcp
	}
}
