/*
 * Turns reductions of SQL expression grammar rules 989 to 1072 into syntax-tree values. Each
 * static method takes the parser instance and the shared state by reference, switches on a rule
 * number and does nothing for numbers outside its own range. A rule's right-hand symbols are read
 * from state.yyv, counted back from state.yysp so that yysp-1 is the rightmost symbol, and the
 * built value is written to one typed field of state.yyval. Expressions come from yaccmakeA_Expr,
 * lists from yaccmakeList1 and yacclappend, and attribute (dotted name) nodes from yaccmakenode,
 * while separator tokens are kept as TokenBefore links or in RawTokens. Some rules go through the
 * scratch fields temp_list, temp_node and tmpnode on the parser instance, which later reductions
 * overwrite.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserOracleSql : TLzCustomParser
	{
		/// <summary>
		/// Handles binary rules 989 to 993 and prefix rule 994. For a three-symbol rule "left op
		/// right", yysp-3 is left, yysp-2 the operator token and yysp-1 right, which is why the
		/// indexes read yysp - k - 1 with k counted from the right end.
		/// </summary>
		private static void enp([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 989:
					{
						// Four comparison rules share this body; the grammar decides which
						// operator token lands in the middle slot and the node keeps that token,
						// so one builder call serves all four.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 990:
					{
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 991:
					{
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 992:
					{
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 993:
					{
						// Same three-symbol shape as the comparisons, but tagged Expr_OP instead
						// of Expr_Comparison.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 994:
					{
						// Two-symbol prefix form: the operator is at yysp-2 and the operand at
						// yysp-1, so the left operand is passed as null.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}
			}
		}

		/// <summary>
		/// Handles rules 995 to 999: postfix and outer-join forms, two datetime forms and a plain
		/// attribute reference.
		/// </summary>
		private static void enq([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 995:
					{
						// Postfix form: the operator token is the rightmost symbol (yysp-1) and
						// the operand sits just before it, so the right operand is null.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
						break;
					}

				case 996:
					{
						// The outer-join marker follows its operand like a postfix operator, and
						// the node keeps the marker token as its operator.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OuterJoin, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
						break;
					}

				case 997:
					{
						// Three symbols: the expression at yysp-3 and two trailing tokens. The
						// node has no operator token here, so both tokens are kept only in
						// RawTokens, in source order.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_DatetimeAtLocal, null, state.yyv[state.yysp - 2 - 1].yyTLz_Node, null);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						break;
					}

				case 998:
					{
						// Five symbols: an expression at yysp-5, three tokens, and an expression
						// at yysp-1. The first of the three tokens doubles as the operator and is
						// also added to RawTokens with the other two, so all three stay recorded
						// in order.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AtTimeZone, state.yyv[state.yysp - 3 - 1].yyTSourceToken, state.yyv[state.yysp - 4 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
						break;
					}

				case 999:
					{
						// Wraps an attribute built by another rule; the child value is read from
						// the yyTLz_Attr field, not yyTLz_Node.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, state.yyv[state.yysp - 0 - 1].yyTLz_Attr, null);
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1000 to 1004 build primary expressions: names, qualified names, constants,
		/// function calls and parenthesized expressions.
		/// </summary>
		private static void enr([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1000:
					{
						// A lone identifier token becomes an attribute expression directly.
						state.yyval.yyTLz_Node = Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						break;
					}

				case 1001:
					{
						// Builds "name sep column" by hand: the column token becomes a one-element
						// attrs list, relname is the token at yysp-3 and the separator at yysp-2
						// goes into _tokensep. The pieces pass through the parser's shared
						// temp_list and temp_node fields, so they are valid only until the next
						// rule that writes them.
						Self.temp_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
						Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
						((TLz_Attr)Self.temp_node).relname = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
						((TLz_Attr)Self.temp_node).paramNo = null;
						((TLz_Attr)Self.temp_node).attrs = Self.temp_list;
						((TLz_Attr)Self.temp_node).indirection = null;
						((TLz_Attr)Self.temp_node)._tokensep = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, Self.temp_node, null);
						break;
					}

				case 1002:
					{
						// Constant and function-call children are already built nodes; these rules
						// only wrap them with the matching expression kind.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null);
						break;
					}

				case 1003:
					{
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null);
						break;
					}

				case 1004:
					{
						// The inner expression is the middle of three symbols; both bracket tokens
						// are stored on the new expression, since the inner node does not hold
						// them.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
						((TLzCustomExpression)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
						((TLzCustomExpression)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1005 to 1011: cursor, subquery, EXISTS and call-shaped expressions, plus
		/// pass-through rules.
		/// </summary>
		private static void ens([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1005:
					{
						// The keyword token at yysp-2 becomes the operator and the operand goes on
						// the right, leaving the left side null.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Cursor, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 1006:
					{
						// Copies only the yyTLz_Node field into the result, whereas rules 1010 and
						// 1011 hand on the child's whole slot.
						state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						break;
					}

				case 1007:
					{
						// A subquery node from an earlier reduction is wrapped so it can stand
						// where an expression is expected.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null);
						break;
					}

				case 1008:
					{
						// Same shape as rule 1005: keyword token as operator at yysp-2, operand on
						// the right.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Exists, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 1009:
					{
						// Three symbols "expr tok tok": the last token is the operator and the
						// expression at yysp-3 the left operand. The middle token is not stored on
						// the node; it is linked as the operator token's TokenBefore, so it stays
						// reachable from the operator.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, null);
						state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
					}

				case 1010:
					{
						// Single-symbol rules hand on the child's whole slot, so whichever typed
						// field the child set (node, list, token or attribute) is what the parent
						// rule will read.
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1011:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1012 to 1019: more pass-throughs and separator-delimited lists of expressions or
		/// of names.
		/// </summary>
		private static void ent([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1012:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1013:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1014:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1015:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1016:
					{
						// Starts a list with one element, which rule 1017 then extends. For "a sep
						// b sep c" the list grows to [a], then [a, b], then [a, b, c], one
						// reduction per item.
						state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						break;
					}

				case 1017:
					{
						// Left-recursive step: the list is at yysp-3, the separator at yysp-2 and
						// the new item at yysp-1. The separator is not put in the list but
						// attached as the new item's TokenBefore.
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
					}

				case 1018:
					{
						// Like rule 1016, but the item is a bare name token that is first turned
						// into an attribute expression.
						state.yyval.yyTLz_list = Self.yaccmakeList1(Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken), true);
						break;
					}

				case 1019:
					{
						// The attribute expression is held in the parser's shared tmpnode field
						// just long enough to set its TokenBefore before it is appended; any later
						// reduction may overwrite tmpnode.
						Self.tmpnode = Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						Self.tmpnode.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, Self.tmpnode, true);
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1020 to 1025 repeat the one-item and append patterns of rules 1016 to 1019 for
		/// other list symbols.
		/// </summary>
		private static void enu([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1020:
					{
						state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						break;
					}

				case 1021:
					{
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
					}

				case 1022:
					{
						state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						break;
					}

				case 1023:
					{
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
					}

				case 1024:
					{
						state.yyval.yyTLz_list = Self.yaccmakeList1(Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken), true);
						break;
					}

				case 1025:
					{
						// Unlike rule 1019, the separator is linked as TokenBefore of the name
						// token itself, not of the attribute expression built from it.
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken), true);
						state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1026 to 1032: a list-append step, a one-item list, a name-headed binary form, an
		/// empty alternative and pass-throughs.
		/// </summary>
		private static void env([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1026:
					{
						// This rule only extends an existing list; it never starts one.
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
					}

				case 1027:
					{
						state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						break;
					}

				case 1028:
					{
						// The leftmost token (yysp-3) becomes an identifier expression through
						// yaccmakeExprFromConst with tag T_Ident, the middle token is the operator
						// and the expression at yysp-1 is the right operand.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, Self.yaccmakeExprFromConst(state.yyv[state.yysp - 2 - 1].yyTSourceToken, TNodeTag.T_Ident), state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 1029:
					{
						// Empty alternative: the result is a null node, so any parent rule reading
						// this slot has to allow null.
						state.yyval.yyTLz_Node = null;
						break;
					}

				case 1030:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1031:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1032:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1033 to 1041: mostly pass-throughs, plus one binary Expr_Other node and a subquery
		/// wrapper.
		/// </summary>
		private static void enw([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1033:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1034:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1035:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1036:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1037:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1038:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1039:
					{
						// Same "left op right" layout as rule 989, tagged Expr_Other.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						break;
					}

				case 1040:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1041:
					{
						// Same wrapping as rule 1007, reached through a different rule.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null);
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1042 to 1047: parenthesized expression lists and the lists inside them.
		/// </summary>
		private static void enx([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1042:
					{
						// The middle symbol is a list, read from yyTLz_list rather than a single
						// node; the bracket tokens at yysp-3 and yysp-1 are stored on the new
						// expression.
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 1 - 1].yyTLz_list, null);
						((TLzCustomExpression)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
						((TLzCustomExpression)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						break;
					}

				case 1043:
					{
						state.yyval.yyTLz_Node = Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						break;
					}

				case 1044:
					{
						// Same one-item and append pair as rules 1016 and 1017, with the separator
						// kept as the appended item's TokenBefore.
						state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						break;
					}

				case 1045:
					{
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
					}

				case 1046:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1047:
					{
						state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 1 - 1].yyTLz_list, null);
						((TLzCustomExpression)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
						((TLzCustomExpression)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1048 to 1051 assemble a CASE expression and its list of WHEN items.
		/// </summary>
		private static void eny([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1048:
					{
						// Five symbols: a leading token (yysp-5), an optional condition node
						// (yysp-4), the WHEN item list (yysp-3), an optional ELSE holder (yysp-2)
						// and a closing token (yysp-1).
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseExpression.MetaClass.Instance, true);
						// The condition is optional; when the slot is null, ConditionExpr is not
						// assigned. The as-cast also yields null for a node that is not a
						// TLzCustomExpression.
						if (state.yyv[state.yysp - 3 - 1].yyTLz_Node != null)
						{
							((TLzCaseExpression)state.yyval.yyTLz_Node).ConditionExpr = state.yyv[state.yysp - 3 - 1].yyTLz_Node as TLzCustomExpression;
						}

						((TLzCaseExpression)state.yyval.yyTLz_Node).WhenThenList = state.yyv[state.yysp - 2 - 1].yyTLz_list;
						((TLzCaseExpression)state.yyval.yyTLz_Node).ElseExpr = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
						// Only the first and last tokens are recorded here; the inner tokens are
						// recorded by rules 1051 and 1052 on the nodes they build.
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						break;
					}

				case 1049:
					{
						// Items are appended with no separator token, one item per reduction, so
						// two WHEN items give a two-element list.
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 1 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						break;
					}

				case 1050:
					{
						state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						break;
					}

				case 1051:
					{
						// Four symbols "tok expr tok expr": the expressions at yysp-3 and yysp-1
						// become WhenExpr and ThenExpr, and the tokens at yysp-4 and yysp-2 go
						// into RawTokens. A child that is not a TLzCustomExpression becomes null
						// through the as-cast.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseWhen.TLzCaseWhenClass.Instance, true);
						((TLzCaseWhen)state.yyval.yyTLz_Node).WhenExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node as TLzCustomExpression;
						((TLzCaseWhen)state.yyval.yyTLz_Node).ThenExpr = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLzCustomExpression;
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1052 to 1056: the optional trailing part used as ElseExpr, an optional node, and a
		/// single-name attribute.
		/// </summary>
		private static void enz([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1052:
					{
						// A holder node keeps the token at yysp-2 in token1 and the expression at
						// yysp-1 in node1; rule 1048 stores this holder as ElseExpr, and rule 1053
						// gives null when the part is absent.
						state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						state.yyval.yyTLz_DummyNode.node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
					}

				case 1053:
					{
						state.yyval.yyTLz_DummyNode = null;
						break;
					}

				case 1054:
					{
						// Optional single node: either the child node itself or, in rule 1055,
						// null.
						state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						break;
					}

				case 1055:
					{
						state.yyval.yyTLz_Node = null;
						break;
					}

				case 1056:
					{
						// A single name token becomes an attribute with only relname set; unlike
						// rules 1060 and 1061, the token is also recorded in RawTokens.
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						state.yyval.yyTLz_Attr.attrs = null;
						state.yyval.yyTLz_Attr.indirection = null;
						state.yyval.yyTLz_Attr.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1057 to 1060 build dotted attribute names and attach link parts to an existing
		/// attribute.
		/// </summary>
		private static void eoa([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1057:
					{
						// Three symbols "name sep name": relname is the first name, _tokensep the
						// separator, and attrs a one-element list holding the second name.
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						state.yyval.yyTLz_Attr.attrs = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}

				case 1058:
					{
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						// Five symbols "name sep name tok name": attrs holds both trailing names
						// in order, and the token between them becomes the last name's
						// TokenBefore, while the first separator goes into _tokensep.
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.attrs = Self.yacclappend(Self.yaccmakeList1(state.yyv[state.yysp - 2 - 1].yyTSourceToken, true), state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}

				case 1059:
					{
						// Reuses the attribute object built for the left symbol and changes it
						// rather than creating a new one: the token at yysp-2 goes into
						// _dblinkToken and the attribute at yysp-1 into _dblink.
						state.yyval.yyTLz_Attr = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
						state.yyval.yyTLz_Attr._dblinkToken = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._dblink = state.yyv[state.yysp - 0 - 1].yyTLz_Attr;
						break;
					}

				case 1060:
					{
						// Single name; _tokensep is not assigned here, whereas rule 1061 sets it
						// to null explicitly.
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						state.yyval.yyTLz_Attr.attrs = null;
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1061 to 1063: one single-name attribute and two "name sep name" attributes.
		/// </summary>
		private static void eob([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1061:
					{
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						state.yyval.yyTLz_Attr._tokensep = null;
						state.yyval.yyTLz_Attr.attrs = null;
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}

				case 1062:
					{
						// Rules 1062 and 1063 have the same body as rule 1057 and differ only in
						// the grammar symbols they match.
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						state.yyval.yyTLz_Attr.attrs = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}

				case 1063:
					{
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						state.yyval.yyTLz_Attr.attrs = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1064 to 1066 build attributes with two or more trailing names.
		/// </summary>
		private static void eoc([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1064:
					{
						// Same five-symbol layout and result as rule 1058.
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.attrs = Self.yacclappend(Self.yaccmakeList1(state.yyv[state.yysp - 2 - 1].yyTSourceToken, true), state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}

				case 1065:
					{
						// For rules 1065 and 1066 the rightmost symbol is already a list of
						// tokens; the token at yysp-2 is linked as TokenBefore of that list's
						// first element, which must be a TSourceToken, or the as-cast yields null
						// and the assignment throws.
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						(state.yyv[state.yysp - 0 - 1].yyTLz_list[0] as TSourceToken).TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						// yaccnconc joins a one-element list holding the name at yysp-3 with the
						// list at yysp-1, so "a sep b tok [c, d]" gives relname a and attrs [b, c,
						// d].
						state.yyval.yyTLz_Attr.attrs = Self.yaccnconc(Self.yaccmakeList1(state.yyv[state.yysp - 2 - 1].yyTSourceToken, true), state.yyv[state.yysp - 0 - 1].yyTLz_list);
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}

				case 1066:
					{
						state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
						state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.paramNo = null;
						(state.yyv[state.yysp - 0 - 1].yyTLz_list[0] as TSourceToken).TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr.attrs = Self.yaccnconc(Self.yaccmakeList1(state.yyv[state.yysp - 2 - 1].yyTSourceToken, true), state.yyv[state.yysp - 0 - 1].yyTLz_list);
						state.yyval.yyTLz_Attr.indirection = null;
						break;
					}
			}
		}

		/// <summary>
		/// Rules 1067 to 1072: link parts attached to an attribute, and pass-throughs.
		/// </summary>
		private static void eod([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1067:
					{
						// Like rule 1059: the left attribute is changed in place and gains the
						// link token and a link attribute.
						state.yyval.yyTLz_Attr = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
						state.yyval.yyTLz_Attr._dblinkToken = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						state.yyval.yyTLz_Attr._dblink = state.yyv[state.yysp - 0 - 1].yyTLz_Attr;
						break;
					}

				case 1068:
					{
						state.yyval.yyTLz_Attr = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
						state.yyval.yyTLz_Attr._dblinkToken = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        // Here the link part is a bare token, so a fresh attribute with only
                        // relname set is built in the shared temp_node field and then attached as
                        // _dblink; later rules that use temp_node overwrite it.
                        Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                        ((TLz_Attr)Self.temp_node).relname = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						((TLz_Attr)Self.temp_node).paramNo = null;
						((TLz_Attr)Self.temp_node).attrs = null;
						((TLz_Attr)Self.temp_node).indirection = null;
						((TLz_Attr)Self.temp_node)._tokensep = null;
						state.yyval.yyTLz_Attr._dblink = Self.temp_node as TLz_Attr;
						break;
					}

				case 1069:
					{
						// The remaining rules hand on the child's whole slot unchanged.
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1070:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1071:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}

				case 1072:
					{
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
					}
			}
		}
	}
}
