/*
 * Persistent singly linked list in which each node holds a value, a link to the next node and the
 * length from itself to the end. An empty sentinel node with count 0 and no next node ends every
 * chain. AddFirst shares the existing chain. Remove, AddLast and Insert enumerate in reverse and
 * prepend to build a new chain, so the original is never changed.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class ImutableList<T> : IEnumerable<T>
    {
        private readonly T value;
        private readonly ImutableList<T> next;
        private readonly int count;

        /// <summary>
        /// Links a new head in front of next; next must not be null, because its count is read.
        /// </summary>
        private ImutableList(T value, ImutableList<T> next)
        {
            this.value = value;
            this.next = next;
            count = this.next.count + 1;
        }

        public ImutableList()
        {
            count = 0;
        }

        public ImutableList<T> AddFirst(T newVal)
        {
            return new ImutableList<T>(newVal, this);
        }

        public int Count
        {
            get { return count; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            if (count > 0)
            {
                yield return value;
            }

            // The chain ends in the count-0 sentinel, which is skipped, so only real values are
            // yielded.
            for (var cur = next; cur != null; cur = cur.next)
            {
                if (cur.count == 0)
                {
                    continue;
                }
                yield return cur.value;
            }
        
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


        /// <summary>
        /// Drops every element that object.Equals matches to val; prepending the reversed survivors
        /// restores their original order.
        /// </summary>
        public ImutableList<T> Remove(T val)
        {
            return this
                .Reverse()
                .Where(arg => Equals(arg, val) == false)
                .Aggregate(new ImutableList<T>(), (current, filteredValue) => current.AddFirst(filteredValue));
        }

        public ImutableList<T> AddLast(T val)
        {
            return this
                .Reverse()
                .Aggregate(new ImutableList<T>().AddFirst(val), (current, filteredValue) => current.AddFirst(filteredValue));
        }

        /// <summary>
        /// For [a,b,c] and index 1 the built sequence is c,val,b,a, and prepending each element
        /// gives a,b,val,c: index is the number of elements left after val, so 0 appends and Count
        /// prepends.
        /// </summary>
        public ImutableList<T> Insert(int index, T val)
        {
            var collection = this.Reverse()
                    .Take(index)
                    .Concat(new[] { val })
                    .Concat(this.Reverse().Skip(index));

            return collection.Aggregate(new ImutableList<T>(), (current, filteredValue) => current.AddFirst(filteredValue));
       }
    }
}
