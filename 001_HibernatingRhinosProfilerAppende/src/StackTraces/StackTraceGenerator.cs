using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.StackTraces
{
    /// <summary>
    /// Captures the caller's stack for the events that one of the filters selects. The profiler
    /// itself removes infrastructure frames when it shows the trace.
    /// </summary>
    public class StackTraceGenerator
    {
        private readonly IStackTraceFilter[] filters;

        public StackTraceGenerator(IStackTraceFilter[] filters)
        {
            this.filters = filters ?? new IStackTraceFilter[0];
        }

        /// <summary>
        /// When false, a frame of a runtime-generated proxy type is reported as the proxied base type.
        /// </summary>
        public bool DotNotFixDynamicProxyStackTrace { get; set; }

        /// <summary>
        /// Null when no filter applies to the event.
        /// </summary>
        public StackTraceInfo GetStackTrace(string logger, string msg, Level level)
        {
            if (Applies(logger, msg) == false)
                return null;

            var stackTrace = new StackTrace(1, true);
            var frames = new List<StackTraceFrame>(stackTrace.FrameCount);
            foreach (var frame in stackTrace.GetFrames() ?? new StackFrame[0])
            {
                var method = frame.GetMethod();
                if (method == null)
                    continue;
                var type = method.DeclaringType;
                if (type != null && DotNotFixDynamicProxyStackTrace == false && IsDynamicProxy(type))
                    type = type.BaseType;
                frames.Add(new StackTraceFrame
                {
                    Type = type != null ? type.Name : string.Empty,
                    Namespace = type != null ? type.Namespace : string.Empty,
                    Method = method.Name,
                    Line = frame.GetFileLineNumber(),
                    Column = frame.GetFileColumnNumber(),
                    FullFilename = frame.GetFileName()
                });
            }
            return new StackTraceInfo { Frames = frames.ToArray() };
        }

        private bool Applies(string logger, string msg)
        {
            foreach (var filter in filters)
            {
                if (filter.Applies(logger, msg))
                    return true;
            }
            return false;
        }

        private static bool IsDynamicProxy(Type type)
        {
            return type.BaseType != null && type.BaseType != typeof(object) && type.Assembly.IsDynamic;
        }
    }
}
