namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	/// <summary>
	/// For log4net configuration files: an appender that starts offline profiling into File when log4net
	/// activates it, then publishes like NHibernateProfilerAppender.
	/// </summary>
	public class NHProfOfflineAppender : NHibernateProfilerAppender
	{
		public string File { get; set; }

		public override void ActivateOptions()
		{
			base.ActivateOptions();
			NHibernateProfiler.InitializeOfflineProfiling(File);
		}

		protected override void OnClose()
		{
			NHibernateProfiler.Stop();
			base.OnClose();
		}
	}
}
