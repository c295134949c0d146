using System.Data.Common;

namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    /// <summary>
    /// A data adapter of a profiled provider. It runs its commands through DbDataAdapter, so the
    /// profiled commands assigned to it report their statements; Inner is the provider's own adapter.
    /// </summary>
    public class ProfiledDbDataAdapter : DbDataAdapter
    {
        public ProfiledDbDataAdapter(DbDataAdapter inner)
        {
            Inner = inner;
        }

        public DbDataAdapter Inner { get; private set; }
    }
}
