/*
 * Holds a processed statement's short SQL, full SQL and errors, all as strings.
 */
namespace HibernatingRhinos.Profiler.BackEnd
{
	internal class SqlStatementProcessingResult
	{
		public string ShortSql { get; set; }

		public string Sql { get; set; }

		public string Errors { get; set; }
	}
}
