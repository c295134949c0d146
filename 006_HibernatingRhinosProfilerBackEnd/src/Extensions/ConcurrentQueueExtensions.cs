using System;
using System.Collections.Concurrent;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
    public static class ConcurrentQueueExtensions
    {
        /// <summary>
        /// Adds the item and drops the oldest items while the queue holds more than maxCapacity.
        /// </summary>
        public static void EnqueueMaxCapacity<T>(this ConcurrentQueue<T> queue, T item, int maxCapacity)
        {
            queue.Enqueue(item);
            T dropped;
            while (queue.Count > maxCapacity && queue.TryDequeue(out dropped))
            {
            }
        }

        /// <summary>
        /// A new queue without the items that match, in the same order.
        /// </summary>
        public static ConcurrentQueue<T> ClearMatches<T>(this ConcurrentQueue<T> queue, Func<T, bool> match)
        {
            return new ConcurrentQueue<T>(queue.ToArray().Where(item => match(item) == false));
        }

        /// <summary>
        /// A new queue without the items that match, in the same order.
        /// </summary>
        public static ConcurrentQueue<T> Remove<T>(this ConcurrentQueue<T> queue, Func<T, bool> match)
        {
            return queue.ClearMatches(match);
        }
    }
}
