using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.Appender
{
	/// <summary>
	/// Shared settings for a profiler appender; a subclass supplies the default port and how
	/// profiling starts and stops.
	/// </summary>
	public abstract class AppenderConfiguration
	{
		protected AppenderConfiguration(IStackTraceFilter[] stackTraceFilters)
		{
			StackTraceFilters = stackTraceFilters;
			// DefaultPort is read here, before any subclass constructor body runs, so an override
			// must not rely on subclass fields.
			Port = DefaultPort;
			HostToSendProfilingInformationTo = "127.0.0.1";

		}

		public IStackTraceFilter[] StackTraceFilters { get; set; }

		public string HostToSendProfilingInformationTo { get; set; }

		protected abstract int DefaultPort { get; }

		public bool DotNotFixDynamicProxyStackTrace { get; set; }

		public int Port { get; set; }

		public string FileToLogTo { get; set; }

		public bool Production { get; set; }
		public string ProductionProfilingLicense { get; set; }

		internal Uri Sink
		{
			get
			{
				return new Uri("nhprof://" + HostToSendProfilingInformationTo + ":" + Port);
			}
		}

		internal abstract void StartProfiling();

		internal abstract void StopProfiling();

		public bool IsMatch(AppenderConfiguration other)
		{
			// A shared non-null log file matches whatever the host and port; otherwise host and
			// port must both be equal.
			if (FileToLogTo != null && FileToLogTo == other.FileToLogTo)
				return true;
			return HostToSendProfilingInformationTo == other.HostToSendProfilingInformationTo &&
				Port == other.Port;
		}
	}
}
