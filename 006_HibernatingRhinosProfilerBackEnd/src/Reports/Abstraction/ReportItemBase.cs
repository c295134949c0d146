/*
 * One report bucket: aggregations keyed by TKey and merged according to the comparer passed in,
 * with subclasses deciding how items are added and snapshotted.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction
{
    public abstract class ReportItemBase<T, TAggregation, TAggregationSnapshot, TKey> : ICanClearReport where TAggregation : AggregationBase
    {
        protected readonly Dictionary<TKey, TAggregation> Items;

        public abstract void AddItem(T item);

        public abstract List<TAggregationSnapshot> GetItemsSnapshot();

        protected ReportItemBase(IEqualityComparer<TKey> comparer)
        {
            Items = new Dictionary<TKey, TAggregation>(comparer);
        }

        public bool ClearExcept(string[] sessionIds)
        {
            // Iterating a copy lets entries be removed from Items inside the loop.
            foreach (var requestAggregation in Items.ToArray().Where(pair => pair.Value.ClearExcept(sessionIds) == false))
            {
                Items.Remove(requestAggregation.Key);
            }

            // Returning false tells ReportBase.ClearExcept to drop this whole bucket.
            return Items.Count > 0;
        }
    }
}
