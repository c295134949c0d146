/*
 * The single-value Is needs every bit of other set in self, while the params form needs any one
 * value to match.
 */
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    public static class SqlStatementOptionsExtensions
    {
        public static bool Is(this SqlStatementOptions self, SqlStatementOptions other)
        {
            return (self & other) == other;
        }
        public static bool Is(this SqlStatementOptions self, params SqlStatementOptions[] others)
        {
            // An empty others array returns false.
            return others.Any(x => self.Is(x));
        }
    }
}
