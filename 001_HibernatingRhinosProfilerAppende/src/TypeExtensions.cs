/*
 * Extension method that returns the assembly defining a type; a null type throws
 * NullReferenceException.
 */
using System;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender
{
    public static class TypeExtensions
    {
        public static Assembly Assembly(this Type type)
        {
            return type.Assembly;
        }
    }
}
