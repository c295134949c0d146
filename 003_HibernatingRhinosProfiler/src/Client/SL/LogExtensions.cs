/*
 * Adds an Error extension to ILog that writes the message and exception text as one warning
 * through Warn.
 */
using System;
using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL
{
    public static class LogExtensions
    {
        public static void Error(this ILog self, string messate, Exception error)
        {
            self.Warn(messate + " Exception: " + error);
        }
    }
}
