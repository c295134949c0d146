/*
 * Lets a report clear its data except for the given session ids, returning a bool.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction
{
    public interface ICanClearReport
    {
        bool ClearExcept(string[] sessionIds);
    }
}
