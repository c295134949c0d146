/*
 * Merges a sequence of statement models into a single value: numbered text, summed durations, or
 * column-wise row counts. The overload is picked by the selector's return type.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
    using System.Linq;
    using System.Text;

    using HibernatingRhinos.Profiler.BackEnd;
    using HibernatingRhinos.Profiler.Client.Model.Statements;

    using System;
    using System.Collections.Generic;

    using HibernatingRhinos.Profiler.Client.Model;

    public static class StatementsExtensions
    {
        /// <summary>
        /// For two items with texts A and B this gives "-- statement #1", A, a blank line, "--
        /// statement #2", B and a blank line. An empty sequence gives an empty string.
        /// </summary>
        public static string Aggregate(this IEnumerable<IStatementModel> self, Func<IStatementModel, string> func)
        {
            var sb = new StringBuilder();
            int i = 1;
            foreach (var item in self)
            {
                sb.AppendLine("-- statement #" + i)
                  .AppendLine(func(item))
                  .AppendLine();
                i++;
            }

            return sb.ToString();
        }

        public static QueryDuration Aggregate(this IEnumerable<IStatementModel> self, Func<IStatementModel, QueryDuration> func)
        {
            var result = new QueryDuration
            {
                InDatabase = 0,
                InNHibernate = 0
            };

            // A null part counts as 0. For example, durations (5, null) and (null, null) add up to
            // InDatabase 5, while InNHibernate stays 0 until it is nulled below.
            foreach (var item in self)
            {
                result.InDatabase += func(item).InDatabase ?? 0;
                result.InNHibernate += func(item).InNHibernate ?? 0;
            }

            // The null test reads each statement's own Duration, not the selector's result. A
            // total becomes null only when every statement lacks that part, so an empty sequence
            // yields two nulls.
            var countWithoutDatabaseDuration = self.Where(x => x.Duration.InDatabase == null).Count();
            if (countWithoutDatabaseDuration == self.Count())
                result.InDatabase = null;
            var countWithoutNHibernateDuration = self.Where(x => x.Duration.InNHibernate == null).Count();
            if (countWithoutNHibernateDuration == self.Count())
                result.InNHibernate = null;

            return result;
        }

        public static int[] Aggregate(this IEnumerable<IStatementModel> self, Func<IStatementModel, int[]> func)
        {
            // The column count comes from the longest CountOfRows array, not from the selector.
            var countOfColumns = self.Aggregate(0, (current, model) => model.CountOfRows.Length > current ? model.CountOfRows.Length : current);
            var result = new int[countOfColumns];

            foreach (var statementModel in self)
            {
                // A shorter array adds only to its leading columns, so [1,2] and [3,4,5] give
                // [4,6,5].
                for (int i = 0; i < countOfColumns && i < func(statementModel).Count(); i++)
                {
                    result[i] += func(statementModel)[i];
                }
            }

            return result;
        }
    }
}
