/*
 * Builds syntax-tree nodes for grammar rules 905 to 936 of the Mssql parser. These rules cover
 * UPDATE and DELETE statements, assignments and comparisons, OUTPUT and RETURNING clauses, and
 * ALTER TABLE options. Each static method takes the parser, a record passed by reference and a
 * rule number, then switches on that number and writes the built value into a.yyval. Symbol values
 * are read at a.yysp minus an offset minus one. Offset 0 is the rightmost symbol of the rule, so
 * larger offsets reach earlier symbols. Some rules first stage an intermediate node in the
 * parser's shared temp_node, tmpnode or tmpnode2 fields and then link it into the result.
 */
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units.lazarus;
using gudusoft.gsqlparser.lzyaccmssqlsql;
using gudusoft.gsqlparser.lzrawmssqlsql;
using gudusoft.gsqlparser.lzscanmssqlsql;

namespace gudusoft.gsqlparser
{
internal partial class TLzParserMssqlSql : TLzCustomParser
{
	/// <summary>
	/// Handles rules 905 to 908. Any other rule number falls through the switch and leaves a.yyval
	/// untouched. Because a is passed by reference, writes to a.yyval reach the caller's record.
	/// </summary>
	private static void dnf([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 905:
			// Ten symbols take part, at offsets 9 down to 0. The node takes the top clause (8),
			// table references (7), target list (5), output clause (4), from list (3), where (2),
			// returning (1) and option clause (0). The from and where slots hold a dummy node, so
			// both the dummy and its list1 or node1 are stored.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_UpdateStmt.MetaClass.Instance, true);
			((TLz_UpdateStmt)a.yyval.yyTLz_Node)._ndTopClause = a.yyv[a.yysp - 8 - 1].yyTLz_Node;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node)._tablerefs = a.yyv[a.yysp - 7 - 1].yyTLz_list;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node).targetList = a.yyv[a.yysp - 5 - 1].yyTLz_list;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node)._ndOutputClause = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node)._fromlist = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.list1;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node)._fromlistnode = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node).whereClause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.node1;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node)._whereClauseNode = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node).returningClause = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node)._ndOptionClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_MssqlOptionClause;
			((TLz_UpdateStmt)a.yyval.yyTLz_Node).alias = null;
			// The tokens at offsets 9 and 6 go into no named field, so they are kept in RawTokens
			// to keep them attached to the node.
			a.yyval.yyTLz_Node.RawTokens.Add((TSourceToken)a.yyv[a.yysp - 9 - 1].yyTSourceToken);
			a.yyval.yyTLz_Node.RawTokens.Add((TSourceToken)a.yyv[a.yysp - 6 - 1].yyTSourceToken);
			break;
		case 906:
			// Appends the new item (offset 0) to the list built so far (offset 2). The token
			// between them at offset 1 becomes the item's TokenBefore, so the separator stays
			// linked to the element that follows it.
			a.yyval.yyTLz_list = Self.yacclappend((TLzNodeList)a.yyv[a.yysp - 2 - 1].yyTLz_list, (TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
			a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = (TSourceToken)a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			break;
		case 907:
			// Starts a one-element list, which rule 906 then grows from left to right. For
			// example, three items reduce once by 907 and then twice by 906.
			a.yyval.yyTLz_list = Self.yaccmakeList1((TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
			break;
		case 908:
			// Builds an assignment from the left side at offset 2, the operator token at offset 1
			// and the right side at offset 0. The operator token is also recorded in RawTokens.
			a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign, (TSourceToken)a.yyv[a.yysp - 1 - 1].yyTSourceToken, (TLz_Node)a.yyv[a.yysp - 2 - 1].yyTLz_Node, (TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node);
			a.yyval.yyTLz_Node.RawTokens.Add((TSourceToken)a.yyv[a.yysp - 1 - 1].yyTSourceToken);
			break;
		}
	}
	/// <summary>
	/// Handles rules 909 to 912, which build assignment and comparison expressions.
	/// </summary>
	private static void dng([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 909:
			// Works like rule 908, but the left side arrives as a bare token and
			// yaccmakeAttrExprFromColId turns it into an attribute expression. No RawTokens entry
			// is added here.
			a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign, (TSourceToken)a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.yaccmakeAttrExprFromColId((TSourceToken)a.yyv[a.yysp - 2 - 1].yyTSourceToken), (TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node);
			break;
		case 910:
			// Five symbols take part: left paren (4), inner expression (3), right paren (2),
			// comparison operator (1) and subquery (0). The inner expression is wrapped in a
			// parenthesis expression with no operator token, and the paren tokens are set
			// afterwards on the cast node.
			Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, (TLz_Node)a.yyv[a.yysp - 3 - 1].yyTLz_Node, null);
			((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
			((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			// The subquery gets its own Expr_subquery wrapper, so the comparison joins two
			// expression nodes rather than a bare query node.
			a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, (TSourceToken)a.yyv[a.yysp - 1 - 1].yyTSourceToken, (TLz_Node)Self.temp_node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, (TSourceToken)null, (TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
			break;
		case 911:
			// Has the same shape as rule 910, but the parenthesised part at offset 3 is read as a
			// list value instead of a single node.
			Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, (TLz_Node)a.yyv[a.yysp - 3 - 1].yyTLz_list, null);
			((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
			((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, (TSourceToken)a.yyv[a.yysp - 1 - 1].yyTSourceToken, (TLz_Node)Self.temp_node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, (TSourceToken)null, (TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
			break;
		case 912:
			// Both sides are parenthesised lists. The left list is at offset 5 between parens at 6
			// and 4, the operator is at 3, and the right list is at 1 between parens at 2 and 0.
			// tmpnode and tmpnode2 hold the two sides until the comparison is built, and they stay
			// set on the parser afterwards.
			Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, (TLz_Node)a.yyv[a.yysp - 5 - 1].yyTLz_list, null);
			((TLzCustomExpression)Self.tmpnode)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
			((TLzCustomExpression)Self.tmpnode)._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
			Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, (TLz_Node)a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
			((TLzCustomExpression)Self.tmpnode2)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLzCustomExpression)Self.tmpnode2)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
			a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, (TSourceToken)a.yyv[a.yysp - 3 - 1].yyTSourceToken, (TLz_Node)Self.tmpnode, Self.tmpnode2);
			break;
		}
	}
	/// <summary>
	/// Handles rule 913 and the first three output-clause rules, 914 to 916.
	/// </summary>
	private static void dnh([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 913:
			// Wraps the node at offset 0 as a function-call expression with no operator token and
			// no right operand.
			a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, (TSourceToken)null, (TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, null);
			break;
		case 914:
			// Plain output form: the keyword token at offset 1 and the item list at offset 0 fill
			// the first pair of slots.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOutputClause._TLzVtblPtr.Instance, true);
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stOutput = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstdml_select_list = a.yyv[a.yysp - 0 - 1].yyTLz_list;
			break;
		case 915:
			// Output-with-into form: it fills the second set of slots (_stOutput2,
			// _lstdml_select_list2, _stInto, _ndOutputTable) and leaves the plain pair unset.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOutputClause._TLzVtblPtr.Instance, true);
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stOutput2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstdml_select_list2 = a.yyv[a.yysp - 2 - 1].yyTLz_list;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stInto = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._ndOutputTable = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
			break;
		case 916:
			// Extends rule 915 with a parenthesised column list after the target table, at offsets
			// 2 to 0. This shifts the earlier symbols up to offsets 6 to 3.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOutputClause._TLzVtblPtr.Instance, true);
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stOutput2 = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstdml_select_list2 = a.yyv[a.yysp - 5 - 1].yyTLz_list;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stInto = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._ndOutputTable = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstColunmList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
			break;
		}
	}
	/// <summary>
	/// Handles rules 917 to 919: the combined output forms and the empty alternative.
	/// </summary>
	private static void dni([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 917:
			// Fills both slot sets in one node. The into form occupies offsets 5 to 2, and a plain
			// output list follows at offsets 1 and 0.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOutputClause._TLzVtblPtr.Instance, true);
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stOutput2 = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstdml_select_list2 = a.yyv[a.yysp - 4 - 1].yyTLz_list;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stInto = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._ndOutputTable = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stOutput = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstdml_select_list = a.yyv[a.yysp - 0 - 1].yyTLz_list;
			break;
		case 918:
			// Works like rule 917 but adds the column list of rule 916. Nine symbols take part:
			// the into part at offsets 8 to 2 and the plain part at 1 and 0.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOutputClause._TLzVtblPtr.Instance, true);
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stOutput2 = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstdml_select_list2 = a.yyv[a.yysp - 7 - 1].yyTLz_list;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stInto = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._ndOutputTable = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstColunmList = a.yyv[a.yysp - 3 - 1].yyTLz_list;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._stOutput = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			((TMssqlOutputClause)a.yyval.yyTLz_Node)._lstdml_select_list = a.yyv[a.yysp - 0 - 1].yyTLz_list;
			break;
		case 919:
			// Empty alternative. The result is null, so any rule that stores this value must
			// accept a missing output clause.
			a.yyval.yyTLz_Node = null;
			break;
		}
	}
	/// <summary>
	/// Handles rules 920 to 924: output item lists, output items and the DELETE form that has a
	/// from token.
	/// </summary>
	private static void dnj([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 920:
			// Starts a one-element item list. Rule 921 appends to it the same way rule 906 does,
			// putting the middle token on the new item as TokenBefore.
			a.yyval.yyTLz_list = Self.yaccmakeList1((TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
			break;
		case 921:
			a.yyval.yyTLz_list = Self.yacclappend((TLzNodeList)a.yyv[a.yysp - 2 - 1].yyTLz_list, (TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
			a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = (TSourceToken)a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			break;
		case 922:
			// Output item with no alias: the expression at offset 0 is stored and _ndAlias is
			// cleared explicitly.
			a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlOutputClauseSelectItem._TLzVtblPtr.Instance, true);
			((_TMssqlOutputClauseSelectItem)a.yyval.yyTLz_Node)._ndScalarExpr = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
			((_TMssqlOutputClauseSelectItem)a.yyval.yyTLz_Node)._ndAlias = null;
			break;
		case 923:
			// Takes the expression at offset 1 and the alias at offset 0. The as cast stores null
			// if the alias value is not a TLz_AliasClause.
			a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlOutputClauseSelectItem._TLzVtblPtr.Instance, true);
			((_TMssqlOutputClauseSelectItem)a.yyval.yyTLz_Node)._ndScalarExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
			((_TMssqlOutputClauseSelectItem)a.yyval.yyTLz_Node)._ndAlias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
			break;
		case 924:
			// Builds the delete form that keeps both the delete token (offset 8) and the from
			// token (offset 6), with the table reference at 5. In this form ignorefrom ends up
			// false. The output, from list, where, returning and option offsets match rule 905's
			// layout.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
			((TLz_DeleteStmt)a.yyval.yyTLz_Node).alias = null;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._ndTopClause = a.yyv[a.yysp - 7 - 1].yyTLz_Node;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._ndOutputClause = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._fromlist = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.list1;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._fromlistnode = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node).whereClause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.node1;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._whereClauseNode = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node).returningClause = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node).ignorefrom = false;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._stDelete = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._stFrom = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._ndOptionClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_MssqlOptionClause;
			break;
		}
	}
	/// <summary>
	/// Handles rule 925, the DELETE form without a from token, and the two RETURNING clause rules.
	/// </summary>
	private static void dnk([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 925:
			// Builds the delete form without a from token from eight symbols. The delete token
			// sits at offset 7 and the top clause directly follows at 6. _stFrom is set to null
			// and ignorefrom to true to mark this form.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._ndTopClause = a.yyv[a.yysp - 6 - 1].yyTLz_Node;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._ndOutputClause = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._fromlist = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.list1;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._fromlistnode = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node).alias = null;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node).whereClause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.node1;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._whereClauseNode = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
			// returningClause is assigned only when the value at offset 1 is non-null. When it is
			// null, the field keeps whatever the freshly made node already holds.
			if(a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
			{
				((TLz_DeleteStmt)a.yyval.yyTLz_Node).returningClause = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
			}
			((TLz_DeleteStmt)a.yyval.yyTLz_Node).ignorefrom = true;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._stDelete = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._stFrom = null;
			((TLz_DeleteStmt)a.yyval.yyTLz_Node)._ndOptionClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_MssqlOptionClause;
			break;
		case 926:
			// Returning clause with a plain into: returning token (3), row list (2), into token
			// (1) and name list (0). IntoType 1 marks this form.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLzReturningClause.MetaClass.Instance, true);
			((TLzReturningClause)a.yyval.yyTLz_Node).RowList = a.yyv[a.yysp - 2 - 1].yyTLz_list;
			((TLzReturningClause)a.yyval.yyTLz_Node).NameList = a.yyv[a.yysp - 0 - 1].yyTLz_list;
			((TLzReturningClause)a.yyval.yyTLz_Node).IntoType = 1;
			((TLzReturningClause)a.yyval.yyTLz_Node)._stReturning = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLzReturningClause)a.yyval.yyTLz_Node)._stInto = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			break;
		case 927:
			// Six-symbol form with two extra tokens between the row list and into, stored as
			// _stBulk and _stCollect. IntoType 2 tells it apart from rule 926.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLzReturningClause.MetaClass.Instance, true);
			((TLzReturningClause)a.yyval.yyTLz_Node).RowList = a.yyv[a.yysp - 4 - 1].yyTLz_list;
			((TLzReturningClause)a.yyval.yyTLz_Node).NameList = a.yyv[a.yysp - 0 - 1].yyTLz_list;
			((TLzReturningClause)a.yyval.yyTLz_Node).IntoType = 2;
			((TLzReturningClause)a.yyval.yyTLz_Node)._stReturning = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
			((TLzReturningClause)a.yyval.yyTLz_Node)._stBulk = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLzReturningClause)a.yyval.yyTLz_Node)._stCollect = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLzReturningClause)a.yyval.yyTLz_Node)._stInto = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			break;
		}
	}
	/// <summary>
	/// Handles rule 928, an empty alternative yielding null, and the first ALTER TABLE rules.
	/// </summary>
	private static void dnl([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 928:
			a.yyval.yyTLz_Node = null;
			break;
		case 929:
			// Takes four symbols: alter token (3), table token (2), table name (1) and a single
			// option (0). The name passes through an as cast, so a value of another type is stored
			// as null. The option is wrapped in a one-element list.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwAlter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwTable = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndTablename = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndAlterOptionList = Self.yaccmakeList1((TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
			break;
		case 930:
			// Same construction as rule 929, reading the same four offsets.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwAlter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwTable = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndTablename = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndAlterOptionList = Self.yaccmakeList1((TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
			break;
		case 931:
			// Same construction as rule 929, reading the same four offsets.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwAlter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwTable = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndTablename = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndAlterOptionList = Self.yaccmakeList1((TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
			break;
		}
	}
	/// <summary>
	/// Handles rules 932 to 934 of ALTER TABLE.
	/// </summary>
	private static void dnm([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 932:
			// Same construction as rule 929, reading the same four offsets.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwAlter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwTable = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndTablename = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndAlterOptionList = Self.yaccmakeList1((TLz_Node)a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
			break;
		case 933:
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwAlter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwTable = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndTablename = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
			// Here the value at offset 0 is taken as a dummy node rather than an option. It is
			// wrapped in a new TLzAlterTableOption of kind atoCheckConstraint, staged in
			// temp_node, before being placed in the one-element list.
			Self.temp_node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
			((TLzAlterTableOption)Self.temp_node).atOption = TLzAlterTableOptionType.atoCheckConstraint;
			((TLzAlterTableOption)Self.temp_node)._MssqlCheckConstraint = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndAlterOptionList = Self.yaccmakeList1((TLz_Node)Self.temp_node, true);
			break;
		case 934:
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwAlter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._kwTable = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndTablename = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
			// Follows the same wrapping pattern as rule 933, but the option kind is
			// atoMssqlEnableTrigger and the dummy node goes into _MssqlEnableTrigger.
			Self.temp_node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
			((TLzAlterTableOption)Self.temp_node).atOption = TLzAlterTableOptionType.atoMssqlEnableTrigger;
			((TLzAlterTableOption)Self.temp_node)._MssqlEnableTrigger = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
			((TLz_alterTableStmt)a.yyval.yyTLz_Node)._ndAlterOptionList = Self.yaccmakeList1((TLz_Node)Self.temp_node, true);
			break;
		}
	}
	/// <summary>
	/// Handles rules 935 and 936, which build alter-column options.
	/// </summary>
	private static void dnn([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno)
	{
		switch(yyruleno)
		{
		case 935:
			// Builds an alter-column option from six symbols: alter (5), column (4), column name
			// token (3), type name (2), collate (1) and not-null part (0).
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
			((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAlterColumn;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAlter = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._stColumn = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._stColumnName = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			// The column name token is kept raw in _stColumnName. It is also wrapped in a new
			// TLz_Attr whose relname is that same token, so the option carries a name node as
			// well.
			Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
			((TLz_Attr)Self.tmpnode).relname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndColumnName = Self.tmpnode as TLz_Attr;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndTypename = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndCollate = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndNotNull = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
			break;
		case 936:
			// Five-symbol variant ending in two tokens, stored as _stAdd and _stRowGuidCol,
			// instead of type, collate and not-null. Because of this, the column name token moves
			// to offset 2, which the TLz_Attr below reuses.
			a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
			((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAlterColumn;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAlter = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._stColumn = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._stColumnName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
			((TLz_Attr)Self.tmpnode).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndColumnName = Self.tmpnode as TLz_Attr;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAdd = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
			((TLzAlterTableOption)a.yyval.yyTLz_Node)._stRowGuidCol = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
			break;
		}
	}
}
}
