/*
 * Holds report buckets keyed by string in a concurrent map, created by subclasses through
 * CreateNewReportItem.
 */
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction
{
    public abstract class ReportBase<T,TCreate> where T:ICanClearReport
    {
        protected readonly ConcurrentDictionary<string, T> Items = new ConcurrentDictionary<string, T>();

        protected abstract T CreateNewReportItem(TCreate item);
        public void Clear()
        {
            Items.Clear();
        }

        public void ClearExcept(string[] sessionIds)
        {
            // Walks a snapshot, lets each bucket prune itself to the kept sessions, and removes
            // buckets that report nothing left.
            Items.ToArray().Where(pair => pair.Value.ClearExcept(sessionIds) == false)
                .ForEach(pair => Items.TryRemove(pair.Key, out T _));
        }
    }
}
