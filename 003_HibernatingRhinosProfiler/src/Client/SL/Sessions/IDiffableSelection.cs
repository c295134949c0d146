/*
 * Exposes two session items to compare, and whether comparing is possible.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
    public interface IDiffableSelection
    {
        bool CanDiff { get; }
        ISessionItem First { get; }
        ISessionItem Second { get; }
    }
}
