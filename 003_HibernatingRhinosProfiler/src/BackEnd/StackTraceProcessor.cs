/*
 * Filters stack-trace frames. The constructor turns the configured infrastructure and
 * non-infrastructure namespace prefixes into case-insensitive regexes held in static fields, which
 * every instance shares. ProcessStackTrace then drops infrastructure frames unless the keep list
 * matches them. It also drops Java Thread.getStackTrace frames.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd
{
	[Serializable]
	public class StackTraceProcessor
	{
		private readonly ProfilerConfiguration configuration;

		private static Regex namespacesToClear;
		private static Regex namespacesToKeep;

		public StackTraceProcessor(ProfilerConfiguration configuration)
		{
			this.configuration = configuration;
			var builder = new StringBuilder();
			if (configuration.InfrastructureNamespaces != null && configuration.InfrastructureNamespaces.Count > 0)
			{
				foreach (var item in configuration.InfrastructureNamespaces)
				{
					// Each prefix becomes an anchored, escaped alternative, e.g. "A.B" gives
					// (^A\.B).
					builder.Append("(^").Append(Regex.Escape(item)).Append(")|");
				}
				if (builder.Length > 0)
				{
					builder.Length--; //remove the last |
				}
				var re = builder.ToString();
				// The regex is rebuilt only when the pattern text differs; because it is static,
				// the last constructed processor's pattern applies to every instance.
				if (namespacesToClear == null || re != namespacesToClear.ToString())
					namespacesToClear = NewRegex(re);
				// Emptied so the keep list is built from a fresh builder.
				builder.Length = 0;
			}
			if (configuration.NonInfrastructureNamespaces != null && configuration.NonInfrastructureNamespaces.Count > 0)
			{
				foreach (var item in configuration.NonInfrastructureNamespaces)
				{
					builder.Append("(^").Append(Regex.Escape(item)).Append(")|");
				}
				if (builder.Length > 0)
				{
					builder.Length--; //remove the last |
				}
				var re = builder.ToString();
				if (namespacesToKeep == null || re != namespacesToKeep.ToString())
					namespacesToKeep = NewRegex(re);
			}
		}

		public StackTraceInfo ProcessStackTrace(StackTraceInfo stackTrace)
		{
			if (stackTrace == null)
				return null;
			return new StackTraceInfo
			{
				Frames = ClearJavaStackTraceRetrievalCalls(
				  ClearStackTraceFromInfrastructureFrameworks(stackTrace.Frames)
				  )
			};
		}

		protected StackTraceFrame[] ClearStackTraceFromInfrastructureFrameworks(StackTraceFrame[] frames)
		{
			// Only null skips filtering; an empty list still filters with whatever clear pattern
			// an earlier instance left in the static field.
			if (configuration.InfrastructureNamespaces == null)
				return frames;

			return frames
				.Where(IsValidStackFrameMethod)
				.ToArray();
		}

		/// <summary>
		/// A frame survives when it has no namespace, matches no infrastructure prefix, or matches
		/// a non-infrastructure prefix that overrides the clear list.
		/// </summary>
		private static bool IsValidStackFrameMethod(StackTraceFrame frame)
		{
			if (frame.Namespace == null)
				return true;

            if (namespacesToClear == null || namespacesToClear.IsMatch(frame.Namespace) == false)
			    return true;

		    return namespacesToKeep == null || namespacesToKeep.IsMatch(frame.Namespace);
		}

		protected static StackTraceFrame[] ClearJavaStackTraceRetrievalCalls(StackTraceFrame[] frames)
		{
			// Removes java.lang Thread.getStackTrace frames, the call that captures the trace
			// itself.
			return frames
				.Where(f => (f.Method == "getStackTrace" && f.Namespace == "java.lang" && f.Type == "Thread") == false)
				.ToArray();
		}

		private Regex NewRegex(string pattern)
		{
			return new Regex(pattern, RegexOptions.IgnoreCase);
		}
	}
}
