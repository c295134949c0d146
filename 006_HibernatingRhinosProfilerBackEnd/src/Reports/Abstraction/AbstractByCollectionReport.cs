/*
 * Groups items by collection name: an item naming several collections is added to each of those
 * buckets, and a name repeated in its array adds it to the same bucket twice.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction
{
    public abstract class AbstractByCollectionReport<T, TSnapshot, TAggregation, TAggregationSnapshot, TKey> : ReportBase<AbstractByCollectionReport<T, TSnapshot, TAggregation, TAggregationSnapshot, TKey>.CollectionItemsBase, string> where T : IHasCollections where TAggregation : AggregationBase
    {
        public abstract List<TSnapshot> GetReportSnapshot();

        public void Add(T item)
        {
            // Null items or a null or empty collection array add nothing.
            if (item == null || item.Collections == null || item.Collections.Length == 0)
                return;

            foreach (var collection in item.Collections)
            {
                // The method group receives the collection name, so each bucket is built from the
                // name alone and keeps it as Name.
                var report = Items.GetOrAdd(collection, CreateNewReportItem);
                report.AddItem(item);
            }
        }
        public abstract class CollectionItemsBase : ReportItemBase<T, TAggregation, TAggregationSnapshot, TKey>
        {
            public string Name { get; private set; }
            protected CollectionItemsBase(string tableName, IEqualityComparer<TKey> comparer) : base(comparer)
            {
                Name = tableName;
            }
        }
    }
}
