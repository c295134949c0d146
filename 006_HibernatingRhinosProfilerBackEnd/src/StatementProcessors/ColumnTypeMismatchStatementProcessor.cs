/*
 * Runs after a statement is attached to a session and screens it, continuing only for select
 * statements that name at least one table and whose parameters all carry a column type.
 */
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using ModelBuilding;

	class ColumnTypeMismatchStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if(statement.IsSelectStatement == false)
				return;
		    if (statement.Tables == null || statement.Tables.Length == 0)
		        return; 

			// One parameter with a null column type is enough to return here, even when the others
			// are typed.
			if(statement.Parameters == null || statement.Parameters.Length == 0 ||
                statement.Parameters.Any(x=>x.ColumnType == null))
				return;
		}

		private static readonly Regex StringLength = new Regex(@"\bString\s+\((\d+)\)", RegexOptions.Compiled);
	}
}
