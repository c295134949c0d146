/*
 * Maps column names to SqlType for one named table. Columns starts empty, and its keys compare
 * case-sensitively.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
    public class TableSchema
    {
        public string Name { get; set; }

        public Dictionary<string, SqlType> Columns = new Dictionary<string, SqlType>();
    }
}
