/*
 * Groups items by every stack frame they pass through, keyed by type name plus method name, so one
 * item is counted under each method on its stack. Items without a stack trace are skipped, but the
 * item itself must not be null.
 */
using System;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Extensions;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction
{
    public abstract class AbstractByMethodReport<T, TSnapshot, TAggregation, TAggregationSnapshot, TKey> : ReportBase<AbstractByMethodReport<T, TSnapshot, TAggregation, TAggregationSnapshot, TKey>.MethodReportItemBase, StackTraceFrame> where T : IHasStackTrace where TAggregation : AggregationBase
    {

        public abstract List<TSnapshot> GetReportSnapshot();

        public void Add(T item)
        {
            if (item.StackTrace == null)
                return;

            foreach (var frame in item.StackTrace.Frames)
            {
                // A frame repeated in one trace, as in recursion, adds the item to the same bucket
                // more than once.
                var key = frame.Type + "." + frame.Method;
                var report = Items.GetOrAdd(key, x => CreateNewReportItem(frame));
                report.AddItem(item);
            }
        }

        public abstract class MethodReportItemBase : ReportItemBase<T, TAggregation, TAggregationSnapshot, TKey>
        {
            public string Name { get; private set; }
            public string FullName { get; private set; }
            public string TypeName { get; private set; }

            public MethodReportItemBase(StackTraceFrame frame, IEqualityComparer<TKey> comparer) : base(comparer)
            {
                Name = frame.Method;
                // Keeps the text after the last dot, for example App.Orders.OrderService gives
                // OrderService; with no dot LastIndexOf returns -1 and the whole type name is
                // kept.
                TypeName = frame.Type.Substring(frame.Type.LastIndexOf('.') + 1);
                FullName = frame.Type + "." + frame.Method;
            }
        }
    }
}
