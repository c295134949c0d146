namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	/// <summary>
	/// NeedToBeAnalyzed is the first member and so the default value. It marks that the logger kind
	/// is still to be determined.
	/// </summary>
	public enum NHibernateLoggerType
	{
		/// <summary>
		/// We need to determine this value.
		/// </summary>
		NeedToBeAnalyzed,

		/// <summary>
		/// NHibernate 3 built in logger
		/// </summary>
		NHibernate3InternalLogger,

		/// <summary>
		/// Log4Net using the static methods
		/// </summary>
		Log4Net,

		/// <summary>
		/// log4net4NHibernate library, which is not exist anymore.
		/// </summary>
		Log4Net4NHibernate
	}
}
