/*
 * Ties a table name and alias to the TableSchema describing it.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
    public class TableNamesAndScema
    {
        public string Name { get; set; }
        public string Alias { get; set; }

        public TableSchema TableSchema { get; set; }
    }
}
