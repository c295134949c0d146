/*
 * Operation kinds for Cosmos requests; the zero default value is Create, and Invalid marks
 * unclassified requests.
 */
namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    public enum CosmosOperationType
    {
        Create,
        Upsert,
        Patch,
        Read,
        ReadFeed,
        Delete,
        Replace,
        Execute,
        Query,
        Head,
        HeadFeed,
        Batch,
        QueryPlan,
        Invalid
    };
}
