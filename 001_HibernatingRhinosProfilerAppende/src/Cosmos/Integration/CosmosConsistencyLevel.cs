namespace HibernatingRhinos.Profiler.Appender.Cosmos.Integration
{
    ///<summary>
    ///Defines the consistency levels supported for Azure Cosmos DB client operations in the Azure Cosmos DB service.
    ///Note: Azure DocumentDB .NET SDK v1.8.0 adds these levels, earlier SDKs support the previous subset.
    ///</summary>
    ///Internal<remarks>Cannot be sealable since this is served in ServiceResponse, which is also cached in uri.</remarks>
    public enum CosmosConsistencyLevel
    {
        ///<summary>
        ///Strong Consistency guarantees that read operations always return the value that was last written.
        ///</summary>
        Strong,

        ///<summary>
        ///Bounded Staleness guarantees that reads are not too out-of-date. This can be configured based on
        ///number of operations (MaxStalenessPrefix) or time (MaxStalenessIntervalInSeconds).
        ///</summary>
        BoundedStaleness,

        ///<summary>
        ///Session Consistency guarantees monotonic reads (you never read old data, then new, then old again),
        ///monotonic writes (writes are ordered) and read your writes (your writes are immediately visible to your reads)
        ///within any single session.
        ///</summary>
        Session,

        ///<summary>
        ///Eventual Consistency guarantees that reads will return a subset of writes. All writes will be
        ///eventually be available for reads.
        ///</summary>
        Eventual,

        ///<summary>
        ///ConsistentPrefix guarantees that reads will return some prefix of all writes with no gaps. All writes will
        ///be eventually be available for reads.
        ///</summary>
        ConsistentPrefix,

        ///<summary>
        ///Represents the default consistency level configured at the Azure Cosmos DB account level.
        ///</summary>
        ///
        ///<remarks>
        /// Default = ConsistencyLevel.BoundedStaleness
        ///</remarks>
        Default = 1024,
    }
}
