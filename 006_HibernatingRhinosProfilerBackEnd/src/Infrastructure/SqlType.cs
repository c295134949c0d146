/*
 * Holds a column's SQL type name, length and constraint type.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
    public class SqlType
    {
        public string Type { get; set; }
        public int Length { get; set; }

        public string ConstraintType { get; set; }
    }
}
