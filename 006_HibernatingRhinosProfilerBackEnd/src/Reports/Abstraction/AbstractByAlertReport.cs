/*
 * Groups items into buckets keyed by the help topic of each alert they carry, so one item with
 * three alerts lands in three buckets. Buckets are created on demand through CreateNewReportItem
 * and kept in the concurrent Items map from ReportBase.
 */
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Extensions;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction
{
    public abstract class AbstractByAlertReport<T, TSnapshot, TAggregation, TAggregationSnapshot, TKey> :
        ReportBase<AbstractByAlertReport<T, TSnapshot, TAggregation, TAggregationSnapshot, TKey>.AlertQueriesBase, AlertInformation> where T : IHasAlerts
        where TAggregation : AggregationBase
    {

        public abstract List<TSnapshot> GetReportSnapshot();

        public void Add(T item)
        {
            // Null items and items without alerts add nothing.
            if (item?.Alerts == null || item.Alerts.Count == 0)
                return;

            foreach (var alertInformation in item.Alerts)
            {
                Add(item, alertInformation);
            }
        }

        /// <summary>
        /// Adds the item under one of its alerts, e.g. one raised after the item was first added.
        /// </summary>
        public void Add(T item, AlertInformation alertInformation)
        {
            var alert = alertInformation.HelpTopic;
            // The first AlertInformation seen for a topic creates the bucket and stays as its
            // Alert; later alerts with the same topic reuse that bucket, even if their other
            // fields differ.
            var report = Items.GetOrAdd(alert, x => CreateNewReportItem(alertInformation));
            report.AddItem(item);
        }

        

        public abstract class AlertQueriesBase : ReportItemBase<T, TAggregation, TAggregationSnapshot, TKey>
        {
            public AlertInformation Alert { get; private set; }

            protected AlertQueriesBase(AlertInformation alert, IEqualityComparer<TKey> comparer)
                :base(comparer)
            {
                Alert = alert;
            }
        }
    }
}
