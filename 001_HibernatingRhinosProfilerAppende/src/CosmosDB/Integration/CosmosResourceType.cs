namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    /// <summary>
    /// The kind of Cosmos DB resource a request addresses. Undefined is the unset value; Unknown marks
    /// a request path that could not be classified.
    /// </summary>
    public enum CosmosResourceType
    {
        Undefined,
        Account,
        Database,
        Collection,
        Document,
        PartitionKeyRange,
        Address,
        Unknown
    }
}
