/*
 * Diff status of an item, with explicit values 0, 1 and 2.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
    public enum DiffStatus
    {
        Matched = 0,
        Added = 1,
        Removed = 2,
    }
}
