/*
 * Regular expressions for Cosmos DB resource paths that capture the database, the collection and,
 * where present, the document segment.
 */
using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Http
{
    public class CosmosEndpoints
    {
        public static class Documents
        {
            // create & query
            public static readonly Regex CreateOrQuery = new Regex(@"\/dbs\/(.+)\/colls\/(.+)\/docs");
            /// <summary>
            /// None of these is anchored, so a path that matches Read also matches CreateOrQuery.
            /// For /dbs/a/colls/b/docs/c, the Read groups are a, b and c.
            /// </summary>
            public static readonly Regex Read = new Regex(@"\/dbs\/(.+)\/colls\/(.+)\/docs\/(.+)");
            public static readonly Regex Replace = new Regex(@"\/dbs/(.+)\/colls\/(.+)\/docs\/(.+)");
            public static readonly Regex Delete = new Regex(@"\/dbs\/(.+)\/colls\/(.+)\/docs\/(.+)");
            public static readonly Regex ReadFeed = new Regex(@"\/dbs\/(.+)\/colls\/(.+)/docs");
        }

        public static class Collections
        {
            public static readonly Regex Get = new Regex(@"\/dbs\/(.+)\/colls\/(.+)");
        }
    }
}
