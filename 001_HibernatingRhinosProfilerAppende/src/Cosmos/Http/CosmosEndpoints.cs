/*
 * Path patterns for Cosmos REST URLs, capturing database, collection and, where present, document
 * id as groups 1 to 3.
 */
using System.Text.RegularExpressions;
#nullable enable

namespace HibernatingRhinos.Profiler.Appender.Cosmos.Http
{
    public class CosmosEndpoints
    {
        public static class Documents
        {
            public static readonly Regex CreateOrQuery = new Regex(@"\/dbs\/(.+)\/colls\/(.+)\/docs");
            /// <summary>
            /// Read, Replace and Delete share one pattern, and only the HTTP method tells them
            /// apart; the last group takes the rest of the path, slashes included.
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
