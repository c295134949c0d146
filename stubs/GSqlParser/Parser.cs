// Stand-in for the outside SQL parser library's front end (namespace gudusoft.gsqlparser, the newer API that
// 006 SqlProcessor.cs and WhereClauseParametersProcessor.cs call): EDbVendor, TGSqlParser, TStatementList,
// TCustomSqlStatement, TSourceToken, EExpressionType, ETableSource. Only the members those callers use.
// Parsing is done by Microsoft.SqlServer.TransactSql.ScriptDom, so only SQL Server's dialect parses;
// every other vendor fails parse() and the callers fall back to their own crude formatting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using gudusoft.gsqlparser.nodes;
using gudusoft.gsqlparser.stmt;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace gudusoft.gsqlparser
{
	public enum EDbVendor
	{
		dbvmssql,
		dbvoracle,
		dbvmysql,
		dbvdb2,
		dbvpostgresql
	}

	public enum EExpressionType
	{
		unknown_t,
		simple_comparison_t,
		in_t,
		between_t,
		function_t,
		logical_and_t,
		logical_or_t
	}

	public enum ETableSource
	{
		objectname,
		subquery,
		function,
		tableExpr
	}

	public class TGSqlParser
	{
		private readonly EDbVendor dbVendor;

		public TGSqlParser(EDbVendor dbVendor)
		{
			this.dbVendor = dbVendor;
		}

		public string sqltext { get; set; }

		public string Errormessage { get; private set; } = string.Empty;

		public TStatementList sqlstatements { get; private set; } = new TStatementList(new TCustomSqlStatement[0]);

		internal TSqlScript Script { get; private set; }

		/// <summary>
		/// Returns 0 when the text parses, otherwise the number of errors (Errormessage lists them).
		/// </summary>
		public int parse()
		{
			Script = null;
			sqlstatements = new TStatementList(new TCustomSqlStatement[0]);
			if (dbVendor != EDbVendor.dbvmssql)
			{
				Errormessage = "No parser for " + dbVendor;
				return 1;
			}

			var fragment = new TSql170Parser(true).Parse(new StringReader(sqltext ?? string.Empty), out IList<ParseError> errors);
			if (errors.Count > 0)
			{
				Errormessage = string.Join(Environment.NewLine, errors.Select(e => e.Message + " (" + e.Line + "," + e.Column + ")"));
				return errors.Count;
			}

			Errormessage = string.Empty;
			Script = (TSqlScript)fragment;
			sqlstatements = new TStatementList(Script.Batches
				.SelectMany(batch => batch.Statements)
				.Select(TCustomSqlStatement.Create)
				.ToList());
			return 0;
		}
	}

	public class TStatementList : IEnumerable<TCustomSqlStatement>
	{
		private readonly IList<TCustomSqlStatement> items;

		internal TStatementList(IList<TCustomSqlStatement> items)
		{
			this.items = items;
		}

		public int Count => items.Count;

		public TCustomSqlStatement get(int index) => items[index];

		public IEnumerator<TCustomSqlStatement> GetEnumerator() => items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class TSourceToken
	{
		internal TSourceToken(string text)
		{
			String = text;
		}

		public string String { get; }
	}

	public class TCustomSqlStatement : TParseTreeNode
	{
		internal TCustomSqlStatement(TSqlFragment fragment) : base(fragment)
		{
		}

		/// <summary>
		/// Tables of this statement (not of its sub-queries); null when it names none.
		/// </summary>
		public virtual TTableList tables => null;

		public virtual TWhereClause WhereClause => null;

		/// <summary>
		/// The sub-queries directly nested in this statement (each in turn holds its own).
		/// </summary>
		public TStatementList Statements => new TStatementList(SubQueries.Collect(Fragment));

		internal static TCustomSqlStatement Create(TSqlStatement statement)
		{
			switch (statement)
			{
				case SelectStatement select:
					return new TSelectSqlStatement(select, select.QueryExpression);
				case InsertStatement insert:
					return new TInsertSqlStatement(insert);
				case UpdateStatement update:
					return new TUpdateSqlStatement(update);
				case DeleteStatement delete:
					return new TDeleteSqlStatement(delete);
				default:
					return new TCustomSqlStatement(statement);
			}
		}

		internal static TWhereClause Where(WhereClause where) => where == null ? null : new TWhereClause(where);

		internal static TTableList Target(TableReference target) =>
			target == null ? null : new TTableList(new[] { new TTable(target) }, target);
	}

	/// <summary>
	/// Finds the sub-queries (derived tables, scalar/IN/EXISTS sub-queries, CTEs, INSERT ... SELECT) directly
	/// below a fragment: those not inside another one found.
	/// </summary>
	internal class SubQueries : TSqlFragmentVisitor
	{
		private readonly List<QueryExpression> found = new List<QueryExpression>();

		public static IList<TCustomSqlStatement> Collect(TSqlFragment fragment)
		{
			var visitor = new SubQueries();
			fragment.AcceptChildren(visitor);
			return visitor.found
				.Where(q => !visitor.found.Any(outer => outer != q && Text.Contains(outer, q)))
				.Select(q => (TCustomSqlStatement)new TSelectSqlStatement(q, q))
				.ToList();
		}

		public override void Visit(ScalarSubquery node) => found.Add(node.QueryExpression);
		public override void Visit(QueryDerivedTable node) => found.Add(node.QueryExpression);
		public override void Visit(CommonTableExpression node) => found.Add(node.QueryExpression);
		public override void Visit(SelectInsertSource node) => found.Add(node.Select);
	}

	/// <summary>
	/// Text of a fragment as written, from its tokens.
	/// </summary>
	internal static class Text
	{
		public static string Of(TSqlFragment fragment) => Of(fragment, fragment);

		public static string Of(TSqlFragment first, TSqlFragment last)
		{
			if (first == null || first.FirstTokenIndex < 0)
				return string.Empty;
			return string.Concat(Enumerable.Range(first.FirstTokenIndex, last.LastTokenIndex - first.FirstTokenIndex + 1)
				.Select(i => first.ScriptTokenStream[i].Text));
		}

		/// <summary>
		/// The tokens strictly between two fragments, without blanks, comments and parentheses (an operator).
		/// </summary>
		public static string Between(TSqlFragment left, TSqlFragment right)
		{
			var tokens = left.ScriptTokenStream;
			return string.Join(" ", Enumerable.Range(left.LastTokenIndex + 1, right.FirstTokenIndex - left.LastTokenIndex - 1)
				.Select(i => tokens[i])
				.Where(t => t.TokenType != TSqlTokenType.WhiteSpace && t.TokenType != TSqlTokenType.LeftParenthesis &&
				            t.TokenType != TSqlTokenType.SingleLineComment && t.TokenType != TSqlTokenType.MultilineComment)
				.Select(t => t.Text));
		}

		public static bool Contains(TSqlFragment outer, TSqlFragment inner) =>
			inner.FirstTokenIndex >= outer.FirstTokenIndex && inner.LastTokenIndex <= outer.LastTokenIndex;
	}
}
