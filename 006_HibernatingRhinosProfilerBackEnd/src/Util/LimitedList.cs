/*
 * Bounded list in insertion order over a LinkedList: Add appends and drops the oldest item once
 * Count passes maxCount, and Add and Clear raise Changed, while ClearExcept does not.
 * Subscriptions use a compare-and-swap loop so concurrent adds and removes of handlers do not lose
 * one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.Util
{
    [Serializable]
    public class LimitedList<T> : IEnumerable<T>
    {
        private readonly int maxCount;

        public event EventHandler Changed
        {
          
          // Retries until no other thread changed the delegate between the read and the swap.
          add
          {
            EventHandler clone;
            EventHandler original;
            do
            {
              original = changed;
              clone = (EventHandler)Delegate.Combine(original, value);
            } while (System.Threading.Interlocked.CompareExchange(ref changed, clone, original) != original);
          }
          remove
          {
            EventHandler clone;
            EventHandler original;
            do
            {
              original = changed;
              clone = (EventHandler)Delegate.Remove(original, value);
            } while (System.Threading.Interlocked.CompareExchange(ref changed, clone, original) != original);
          }
        }
        
        /// <summary>
        /// Not serialized, so it is null after deserialization; Add and Clear check for null before
        /// raising.
        /// </summary>
        [NonSerialized]
        private EventHandler changed = delegate { };

        private readonly LinkedList<T> list = new LinkedList<T>();

        public LimitedList(int maxCount)
        {
            this.maxCount = maxCount;
        }

        public void Add(T item)
        {
            list.AddLast(item);
            // Count grows by one per Add, so one removal restores the cap: with max 3 holding
            // a,b,c, adding d leaves b,c,d.
            if (list.Count > maxCount)
                list.RemoveFirst();

            var handler = changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Clear()
        {
            list.Clear();
            var handler = changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public int Count
        {
            get { return list.Count; }
        }

        public override string ToString()
        {
            return "Count: " + list.Count;
        }

        public void ClearExcept(Func<T, bool> predicate)
        {
            // Iterates a copy so removal is allowed; Remove drops the first equal node, and
            // Changed is not raised.
            foreach (var statement in list.ToArray())
            {
                if (predicate(statement))
                    continue;
                list.Remove(statement);
            }
        }
    }
}
