/*
 * A serializable message describing a collection that was loaded from the second-level cache. It
 * records the session and URL it belongs to, the owning entity's name and id, the collection name
 * and a stack trace.
 */
using System;

using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [Serializable]
    internal class LoadedCollectionFromSecondLevelCache : IHasSessionUrl
    {
        // ReSharper disable UnusedAutoPropertyAccessor.Global
        public SessionIdHolder SessionId { get; set; }
        public string Url { get; set; }
        public string EntityName { get; set; }
        public string EntityId { get; set; }
        public string CollectionName { get; set; }
        public StackTraceInfo StackTrace { get; set; }
    }
}
