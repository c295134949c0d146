namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
	/// <summary>
	/// Numeric values are fixed explicitly, so the members' numbers stay stable if members are
	/// reordered. Default uses 1024, well apart from the real consistency levels 0 to 4.
	/// </summary>
	public enum CosmosConsistencyLevel
	{
		//
		// Summary:
		//     Guarantee the linearizability of reads.
		Strong = 0,
		//
		// Summary:
		//     The reads are guaranteed to honor the consistent-prefix (also known as bounded-staleness)
		//     guarantee. The client can read from any replica. A given client continues to read
		//     from the same replica until it is available.
		BoundedStaleness = 1,
		//
		// Summary:
		//     Guarantee read-your-writes (and write-follows-reads) guarantee, spanning "sessions".
		Session = 2,
		//
		// Summary:
		//     Reads are not guaranteed to honor any consistency order.
		Eventual = 3,
		//
		// Summary:
		//     Guarantee all reads will respect an ordering of writes.
		ConsistentPrefix = 4,
		//
		// Summary:
		//     Default.
		Default = 1024
	}
}
