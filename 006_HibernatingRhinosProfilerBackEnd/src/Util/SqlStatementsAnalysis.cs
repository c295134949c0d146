using System;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.nodes;
using gudusoft.gsqlparser.stmt;

namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	/// <summary>
	/// Measures the parsed statements for the SQL-shape alerts: how deep SELECTs nest, how many
	/// WHERE clauses one statement holds (its sub-queries' included) and how many AND/OR one WHERE
	/// clause holds. Each figure is the largest over the statements.
	/// </summary>
	public class SqlStatementsAnalysis
	{
		private readonly TStatementList statements;

		public SqlStatementsAnalysis(TStatementList statements)
		{
			this.statements = statements;
		}

		public SqlStatementsAnalysisResult DoAnalysis()
		{
			var result = new SqlStatementsAnalysisResult();
			foreach (TCustomSqlStatement statement in statements)
			{
				result.MaxNestingSelectInStatement = Math.Max(result.MaxNestingSelectInStatement, NestingSelects(statement));
				result.MaxWhereClauseInStatement = Math.Max(result.MaxWhereClauseInStatement, CountWhereClauses(statement, result));
			}
			return result;
		}

		/// <summary>
		/// A statement without sub-queries gives 0, "SELECT ... FROM (SELECT ...) x" gives 1.
		/// </summary>
		private static int NestingSelects(TCustomSqlStatement statement)
		{
			var max = 0;
			foreach (TCustomSqlStatement subQuery in statement.Statements)
			{
				if (subQuery is TSelectSqlStatement)
					max = Math.Max(max, 1 + NestingSelects(subQuery));
			}
			return max;
		}

		/// <summary>
		/// Also raises MaxAndOrCountInWhereClause for every WHERE clause it meets.
		/// </summary>
		private static int CountWhereClauses(TCustomSqlStatement statement, SqlStatementsAnalysisResult result)
		{
			var count = 0;
			if (statement.WhereClause?.Condition != null)
			{
				count++;
				var andOr = new AndOrCounter();
				statement.WhereClause.Condition.preOrderTraverse(andOr);
				result.MaxAndOrCountInWhereClause = Math.Max(result.MaxAndOrCountInWhereClause, andOr.Count);
			}
			foreach (TCustomSqlStatement subQuery in statement.Statements)
			{
				count += CountWhereClauses(subQuery, result);
			}
			return count;
		}

		private class AndOrCounter : IExpressionVisitor
		{
			public int Count;

			public bool exprVisit(TParseTreeNode node, bool isLeafNode)
			{
				var type = ((TExpression)node).ExpressionType;
				if (type == EExpressionType.logical_and_t || type == EExpressionType.logical_or_t)
					Count++;
				return true;
			}
		}
	}
}
