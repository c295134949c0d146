/*
 * Declares an empty public class with no members or behavior.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class ReportsInformation
    {
    }
}
