namespace HibernatingRhinos.Profiler.Appender
{
    /// <summary>
    /// A parameter-less action that can be passed to 
    /// <see cref="HibernatingRhinos.Profiler.Appender.NHibernate.NHibernateProfilerBootstrapper.ExecuteAction"/> to be executed
    /// with the same logging capabilities as existing NHibernate methods.
    /// </summary>
    public delegate void ProfilerAction();
}
