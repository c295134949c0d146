/*
 * Adds a ForEach extension that runs an action on each element in enumeration order and returns
 * nothing.
 */
using System;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
    internal static class EnumerableExtension
    {
        public static void ForEach<T>(this IEnumerable<T> self, Action<T> action)
        {
            foreach (var obj in self)
            {
                action(obj);
            }
        }
    }
}
