/*
 * Declares an empty internal class with no members or behavior.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    internal class ReportsInformation
    {
    }
}
