// Stand-in for the outside SQL parser library's parse-tree nodes (namespace gudusoft.gsqlparser.nodes):
// TParseTreeNode, TExpression, TExpressionList, IExpressionVisitor, TWhereClause, TTable, TTableList, TJoin,
// TJoinList, TOrderBy, THiveTransformClause. Only the members 006 SqlProcessor.cs and
// WhereClauseParametersProcessor.cs use, over Microsoft.SqlServer.TransactSql.ScriptDom fragments.
using System.Collections.Generic;
using System.Linq;
using gudusoft.gsqlparser.stmt;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace gudusoft.gsqlparser.nodes
{
	public class TParseTreeNode
	{
		internal readonly TSqlFragment Fragment;

		internal TParseTreeNode(TSqlFragment fragment)
		{
			Fragment = fragment;
		}

		/// <summary>
		/// The node's text as written.
		/// </summary>
		public virtual string String => Text.Of(Fragment);

		public override string ToString() => String;
	}

	public interface IExpressionVisitor
	{
		bool exprVisit(TParseTreeNode node, bool isLeafNode);
	}

	public class TExpression : TParseTreeNode
	{
		internal TExpression(TSqlFragment fragment) : base(fragment)
		{
		}

		public EExpressionType ExpressionType
		{
			get
			{
				switch (Fragment)
				{
					case BooleanComparisonExpression _:
						return EExpressionType.simple_comparison_t;
					case InPredicate _:
						return EExpressionType.in_t;
					case BooleanTernaryExpression _:
						return EExpressionType.between_t;
					case FunctionCall _:
						return EExpressionType.function_t;
					case BooleanBinaryExpression b:
						return b.BinaryExpressionType == BooleanBinaryExpressionType.And ? EExpressionType.logical_and_t : EExpressionType.logical_or_t;
					default:
						return EExpressionType.unknown_t;
				}
			}
		}

		/// <summary>
		/// The operator between the operands ("=", "IN", "NOT BETWEEN", "AND"...); null for other nodes.
		/// </summary>
		public TSourceToken OperatorToken
		{
			get
			{
				switch (Fragment)
				{
					case BooleanComparisonExpression c:
						return new TSourceToken(Text.Between(c.FirstExpression, c.SecondExpression));
					case InPredicate i:
						return new TSourceToken(Text.Between(i.Expression, (TSqlFragment)i.Subquery ?? i.Values[0]));
					case BooleanTernaryExpression t:
						return new TSourceToken(Text.Between(t.FirstExpression, t.SecondExpression));
					case BooleanBinaryExpression b:
						return new TSourceToken(Text.Between(b.FirstExpression, b.SecondExpression));
					default:
						return null;
				}
			}
		}

		public TExpression BetweenOperand => Fragment is BooleanTernaryExpression t ? new TExpression(t.FirstExpression) : null;

		public TExpressionList ExprList
		{
			get
			{
				switch (Fragment)
				{
					case FunctionCall f:
						return new TExpressionList(f.Parameters);
					case InPredicate i:
						return new TExpressionList(i.Values);
					default:
						return new TExpressionList(new ScalarExpression[0]);
				}
			}
		}

		/// <summary>
		/// Visits this node and the expressions below it, parents before children; sub-queries are leaves
		/// and a BETWEEN's tested operand (its BetweenOperand) is not visited. Stops when the visitor returns false.
		/// </summary>
		public void preOrderTraverse(IExpressionVisitor visitor)
		{
			var collector = new ExpressionCollector();
			Fragment.Accept(collector);
			var nodes = collector.Nodes;
			for (var i = 0; i < nodes.Count; i++)
			{
				var isLeaf = i + 1 == nodes.Count || !Text.Contains(nodes[i], nodes[i + 1]);
				if (!visitor.exprVisit(new TExpression(nodes[i]), isLeaf))
					return;
			}
		}

		private class ExpressionCollector : TSqlFragmentVisitor
		{
			public readonly List<TSqlFragment> Nodes = new List<TSqlFragment>();
			private readonly List<TSqlFragment> skipped = new List<TSqlFragment>();

			public override void Visit(TSqlFragment node)
			{
				if (!(node is BooleanExpression || node is ScalarExpression) || skipped.Any(s => Text.Contains(s, node) && s != node))
					return;
				if (node is BooleanTernaryExpression between)
					skipped.Add(between.FirstExpression);
				if (skipped.Contains(node))
					return;
				Nodes.Add(node);
				if (node is ScalarSubquery)
					skipped.Add(node);
			}
		}
	}

	public class TExpressionList
	{
		private readonly IList<ScalarExpression> items;

		internal TExpressionList(IList<ScalarExpression> items)
		{
			this.items = items;
		}

		public int Count => items.Count;

		public TExpression this[int index] => new TExpression(items[index]);
	}

	public class TWhereClause : TParseTreeNode
	{
		private readonly WhereClause where;

		internal TWhereClause(WhereClause where) : base(where)
		{
			this.where = where;
		}

		public TExpression Condition => where.SearchCondition == null ? null : new TExpression(where.SearchCondition);
	}

	public class TTable : TParseTreeNode
	{
		internal TTable(TableReference table) : base(table)
		{
		}

		/// <summary>
		/// The table's name as written; a derived table is named by its text, which starts with "(".
		/// </summary>
		public string Name
		{
			get
			{
				switch (Fragment)
				{
					case NamedTableReference named:
						return Text.Of(named.SchemaObject);
					case SchemaObjectFunctionTableReference function:
						return Text.Of(function.SchemaObject);
					case VariableTableReference variable:
						return variable.Variable.Name;
					default:
						return String;
				}
			}
		}

		public ETableSource TableType
		{
			get
			{
				switch (Fragment)
				{
					case NamedTableReference _:
					case VariableTableReference _:
						return ETableSource.objectname;
					case QueryDerivedTable _:
						return ETableSource.subquery;
					case SchemaObjectFunctionTableReference _:
					case BuiltInFunctionTableReference _:
						return ETableSource.function;
					default:
						return ETableSource.tableExpr;
				}
			}
		}

		public TSelectSqlStatement Subquery =>
			Fragment is QueryDerivedTable derived ? new TSelectSqlStatement(derived.QueryExpression, derived.QueryExpression) : null;
	}

	public class TTableList : TParseTreeNode
	{
		private readonly IList<TTable> items;
		private readonly TSqlFragment last;

		/// <summary>
		/// The text runs from the first fragment to the last one given (a FROM clause's references, a target).
		/// </summary>
		internal TTableList(IList<TTable> items, TSqlFragment first, TSqlFragment last = null) : base(first)
		{
			this.items = items;
			this.last = last ?? first;
		}

		public int Count => items.Count;

		public TTable getTable(int index) => items[index];

		public override string String => Text.Of(Fragment, last);
	}

	/// <summary>
	/// One item of a FROM clause: a table and the tables joined to it.
	/// </summary>
	public class TJoin : TParseTreeNode
	{
		internal TJoin(TableReference reference) : base(reference)
		{
		}

		public TTable Table
		{
			get
			{
				var table = (TableReference)Fragment;
				while (table is JoinTableReference || table is JoinParenthesisTableReference)
					table = table is JoinTableReference join ? join.FirstTableReference : ((JoinParenthesisTableReference)table).Join;
				return new TTable(table);
			}
		}
	}

	public class TJoinList
	{
		private readonly IList<TableReference> items;

		internal TJoinList(IList<TableReference> items)
		{
			this.items = items;
		}

		public TJoin this[int index] => new TJoin(items[index]);
	}

	public class TOrderBy : TParseTreeNode
	{
		internal TOrderBy(OrderByClause orderBy) : base(orderBy)
		{
		}
	}

	/// <summary>
	/// Hive's SELECT TRANSFORM clause; SQL Server's dialect has none, so statements never hold one.
	/// </summary>
	public class THiveTransformClause : TParseTreeNode
	{
		internal THiveTransformClause(TSqlFragment fragment) : base(fragment)
		{
		}
	}

	internal static class TableReferences
	{
		/// <summary>
		/// The tables of FROM clause items, joins taken apart.
		/// </summary>
		public static IEnumerable<TTable> Flatten(IEnumerable<TableReference> references)
		{
			foreach (var reference in references)
			{
				switch (reference)
				{
					case JoinTableReference join:
						foreach (var table in Flatten(new[] { join.FirstTableReference, join.SecondTableReference }))
							yield return table;
						break;
					case JoinParenthesisTableReference parenthesis:
						foreach (var table in Flatten(new[] { parenthesis.Join }))
							yield return table;
						break;
					default:
						yield return new TTable(reference);
						break;
				}
			}
		}
	}
}
