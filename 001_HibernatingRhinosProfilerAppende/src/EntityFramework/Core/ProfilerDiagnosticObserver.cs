/*
 * Subscribes the given EntityFrameworkCoreAppender to each announced DiagnosticListener named
 * "Microsoft.EntityFrameworkCore" or "SqlClientDiagnosticListener", and skips all others.
 */
using System;
using System.Diagnostics;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework.Core
{
    public class ProfilerDiagnosticObserver : IObserver<DiagnosticListener>
    {
        readonly EntityFrameworkCoreAppender appender;

        internal ProfilerDiagnosticObserver(EntityFrameworkCoreAppender appender)
        {
            this.appender = appender;
        }

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
        }

        public void OnNext(DiagnosticListener value)
        {
            // Names are compared exactly and case-sensitively.
            if (value.Name != "Microsoft.EntityFrameworkCore" &&
                value.Name != "SqlClientDiagnosticListener")
                return;
            value.Subscribe(appender);
        }
    }
}
