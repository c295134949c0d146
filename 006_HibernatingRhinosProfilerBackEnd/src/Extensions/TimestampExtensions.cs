/*
 * Adds a SQL statement to an immutable statement list according to its timestamp and returns a new
 * list, leaving the original unchanged.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
    using System.Linq;
    using Infrastructure;

    public static class TimestampExtensions
    {
        public static ImutableList<SqlStatement> AddInPlace(
            this ImutableList<SqlStatement> self,
            SqlStatement model)
        {
            var targetTimestamp = model.Timestamp;
            var targetPosition = self.Count;
            // The list is non-empty and the new timestamp is at least the last element's, so the
            // statement is appended; an equal timestamp goes after the last element.
            if (targetPosition > 0 &&
                targetTimestamp >= self.ElementAt(targetPosition - 1).Timestamp)
            {
                return self.AddLast(model);
            }

            // Here the loop always stops at some element, because the last one has a larger
            // timestamp; on an empty list it does not run and Insert gets 0.
            for (int i = 0; i < self.Count; ++i)
            {
                if (self.ElementAt(i).Timestamp < targetTimestamp)
                {
                    continue;
                }

                targetPosition = i;
                break;
            }


            return self.Insert(targetPosition, model);
        }
    }
}
