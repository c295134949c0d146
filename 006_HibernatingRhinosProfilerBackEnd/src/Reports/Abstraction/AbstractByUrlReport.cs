/*
 * Groups items by their exact URL string, one bucket per distinct URL, created on first sight
 * through CreateNewReportItem. Items with a null or empty URL are dropped, and matching is
 * case-sensitive because Items uses the default string comparer.
 */
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Extensions;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction
{
    public abstract class AbstractByUrlReport<T, TSnapshot, TAggregation, TAggregationSnapshot, TKey> :
        ReportBase<AbstractByUrlReport<T, TSnapshot, TAggregation, TAggregationSnapshot, TKey>.UrlReportItemBase, string> where T : IHasUrl  where TAggregation : AggregationBase
    {

        public abstract List<TSnapshot> GetReportSnapshot();

        public void Add(T item)
        {
            if (string.IsNullOrEmpty(item.Url))
                return;

            // GetOrAdd passes the URL itself to the factory, so each bucket records the URL that
            // created it.
            var urlReport = Items.GetOrAdd(item.Url, CreateNewReportItem);
            urlReport.AddItem(item);
        }

        public abstract class UrlReportItemBase :ReportItemBase<T,TAggregation,TAggregationSnapshot,TKey>
        {
            public string Url { get; set; }

            protected UrlReportItemBase(string url, IEqualityComparer<TKey> comparer) : base(comparer)
            {
                Url = url;
            }
        }
    }
}
