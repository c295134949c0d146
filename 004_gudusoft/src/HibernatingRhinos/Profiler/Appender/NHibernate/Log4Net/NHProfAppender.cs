using System;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	/// <summary>
	/// For log4net configuration files: an appender whose Sink ("tcp://host:port", the profiler's address)
	/// starts the profiler when log4net activates it, then publishes like NHibernateProfilerAppender.
	/// </summary>
	public class NHProfAppender : NHibernateProfilerAppender
	{
		public string Sink { get; set; }

		public override void ActivateOptions()
		{
			base.ActivateOptions();
			var configuration = new NHibernateAppenderConfiguration();
			if (string.IsNullOrEmpty(Sink) == false)
			{
				var sink = new Uri(Sink);
				configuration.HostToSendProfilingInformationTo = sink.Host;
				if (sink.Port > 0)
					configuration.Port = sink.Port;
			}
			NHibernateProfiler.Initialize(configuration);
		}

		protected override void OnClose()
		{
			NHibernateProfiler.Stop();
			base.OnClose();
		}
	}
}
