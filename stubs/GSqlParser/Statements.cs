// Stand-in for the outside SQL parser library's statement classes (namespace gudusoft.gsqlparser.stmt):
// TSelectSqlStatement, TInsertSqlStatement, TUpdateSqlStatement, TDeleteSqlStatement. Only the members
// 006 SqlProcessor.cs uses, over Microsoft.SqlServer.TransactSql.ScriptDom statements.
using System.Collections.Generic;
using System.Linq;
using gudusoft.gsqlparser.nodes;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace gudusoft.gsqlparser.stmt
{
	/// <summary>
	/// A SELECT statement or a sub-query. For UNIONs the first query gives the WHERE clause and the joins,
	/// and the tables are those of every query.
	/// </summary>
	public class TSelectSqlStatement : TCustomSqlStatement
	{
		private readonly QueryExpression query;

		internal TSelectSqlStatement(TSqlFragment fragment, QueryExpression query) : base(fragment)
		{
			this.query = query;
		}

		private QuerySpecification First
		{
			get
			{
				var current = query;
				while (!(current is QuerySpecification))
					current = current is QueryParenthesisExpression parenthesis ? parenthesis.QueryExpression : ((BinaryQueryExpression)current).FirstQueryExpression;
				return (QuerySpecification)current;
			}
		}

		private static IEnumerable<QuerySpecification> All(QueryExpression expression)
		{
			switch (expression)
			{
				case QuerySpecification specification:
					return new[] { specification };
				case QueryParenthesisExpression parenthesis:
					return All(parenthesis.QueryExpression);
				default:
					var binary = (BinaryQueryExpression)expression;
					return All(binary.FirstQueryExpression).Concat(All(binary.SecondQueryExpression));
			}
		}

		/// <summary>
		/// The FROM clause's tables; the text is that of the first query's FROM clause. Null without FROM.
		/// </summary>
		public override TTableList tables
		{
			get
			{
				var references = All(query).Where(q => q.FromClause != null).SelectMany(q => q.FromClause.TableReferences).ToList();
				if (references.Count == 0)
					return null;
				var from = First.FromClause?.TableReferences ?? references;
				return new TTableList(TableReferences.Flatten(references).ToList(), from[0], from[from.Count - 1]);
			}
		}

		public override TWhereClause WhereClause => Where(First.WhereClause);

		public TOrderBy OrderbyClause
		{
			get
			{
				for (var current = query; current != null; current = (current as QueryParenthesisExpression)?.QueryExpression)
				{
					if (current.OrderByClause != null)
						return new TOrderBy(current.OrderByClause);
				}
				return null;
			}
		}

		public TJoinList joins => new TJoinList(First.FromClause?.TableReferences ?? (IList<TableReference>)new TableReference[0]);

		public THiveTransformClause TransformClause => null;
	}

	public class TInsertSqlStatement : TCustomSqlStatement
	{
		private readonly InsertStatement insert;

		internal TInsertSqlStatement(InsertStatement insert) : base(insert)
		{
			this.insert = insert;
		}

		public override TTableList tables => Target(insert.InsertSpecification.Target);
	}

	public class TUpdateSqlStatement : TCustomSqlStatement
	{
		private readonly UpdateStatement update;

		internal TUpdateSqlStatement(UpdateStatement update) : base(update)
		{
			this.update = update;
		}

		public override TTableList tables => Target(update.UpdateSpecification.Target);

		public override TWhereClause WhereClause => Where(update.UpdateSpecification.WhereClause);
	}

	public class TDeleteSqlStatement : TCustomSqlStatement
	{
		private readonly DeleteStatement delete;

		internal TDeleteSqlStatement(DeleteStatement delete) : base(delete)
		{
			this.delete = delete;
		}

		public override TTableList tables => Target(delete.DeleteSpecification.Target);

		public override TWhereClause WhereClause => Where(delete.DeleteSpecification.WhereClause);
	}
}
