/*
 * Adds ForEach, which calls an action on every element of any sequence in enumeration order.
 */
using System;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
    public static class EnumerableExtension
    {
        public static void ForEach<T>(this IEnumerable<T> self, Action<T> action)
        {
            // Runs eagerly, and an empty sequence runs nothing.
            foreach (var element in self) action(element);
        }
    }
}
