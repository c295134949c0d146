namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    public enum DbReaderWrappingMode
    {
        ProfiledDataReader,
        /// <summary>
        /// This mode takes effect only on .NET Framework. Elsewhere ProfiledCommand always returns
        /// a ProfiledDataReader.
        /// </summary>
        ProxiedSqlDataReader
    }
}
