namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	/// <summary>
	/// Features an edition may offer; IProfile.Supports tells which it does.
	/// </summary>
	public enum SupportedFeatures
	{
		Session,
		SessionId,
		Transactions,
		Duration,
		RowCount,
		StackTrace,
		StackTraceIncludesLinq,
		RemoteConnections,
		QueryPlan,
		Filtering,
		ConnectionString,
		Cache,
		Batching,
		Entities,
		CommercialSupport,
		RequestCharge
	}
}
