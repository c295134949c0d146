/*
 * Runs the reduction actions for one block of grammar rules. Each method switches on yyruleno and
 * acts only on its own rule numbers; any other number falls through with no effect. For its rules
 * it reads the right-hand-side values from state.yyv and writes the result into state.yyval. An
 * entry at state.yyv[state.yysp - k - 1] is the k-th symbol counted back from the end of the rule,
 * so k = 0 is the last symbol; with yysp = 10 and k = 5 the read is yyv[4]. Node-building cases
 * call Self.yaccmakenode, yaccmakeA_Expr, yaccmakeList1 and yacclappend, while copy cases move the
 * stack entry unchanged; the XMLQUERY cases also use Self.temp_node and Self.tmpnode as scratch
 * fields.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using PascalLibrary;
	using IDelphiNative;
	using System.Runtime.InteropServices;

#pragma warning disable 626,169,1591

	internal partial class TLzParserOracleSql : TLzCustomParser
	{

		/// <summary>
		/// Builds a function call of type fntXmlQuery for rule 1139 and a longer form for rule
		/// 1140. Both read the same pieces at different offsets, so adding a symbol to a rule
		/// shifts the offset of every symbol before it.
		/// </summary>
		private static void eox([In] ref ea state, [In] TLzParserOracleSql Self, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 1139 has six symbols: function name (5), left paren (4), query string (3),
				// returning token (2), content token (1) and right paren (0). The parameter node
				// is filled first into Self.temp_node so it can be attached to the call below.
				case 1139: 
				{
					Self.temp_node = Self.yaccmakenode( TLz_XmlQueryParam.MetaClass.Instance, true);
					((TLz_XmlQueryParam)Self.temp_node)._stXQueryString = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._stReturning = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._stContent = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					// The result is a TLz_FuncCall whose name is wrapped in a TLz_Attr with the
					// name token as relname; the same token is also kept as funcnametoken.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_FuncCall.FuncCallClass.Instance, true);
					// Self.tmpnode is scratch as well; the next rule that writes it replaces it,
					// so only the reference stored in funcname keeps this node.
					Self.tmpnode = Self.yaccmakenode( TLz_Attr.MetaClass.Instance, true);
					((TLz_Attr)Self.tmpnode).relname = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = Self.tmpnode as TLz_Attr;
					((TLz_FuncCall)state.yyval.yyTLz_Node).funcnametoken = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node).FuncType = TLzFuncType.fntXmlQuery;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._ndXmlQueryParam = Self.temp_node;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
				}
				break;
				// Rule 1140 adds a passing token and an expression node between the query string
				// and the returning token, so the name moves to offset 7 and the left paren to
				// offset 6. _ndExpr is the only node read; every other read is a token.
				case 1140: 
				{
					Self.temp_node = Self.yaccmakenode( TLz_XmlQueryParam.MetaClass.Instance, true);
					((TLz_XmlQueryParam)Self.temp_node)._stXQueryString = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._stPassing = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._ndExpr = state.yyv[state.yysp - 3 - 1].yyTLz_Node;
					((TLz_XmlQueryParam)Self.temp_node)._stReturning = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._stContent = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					// As in 1139, the call node is built after the parameter node and then linked
					// to it through _ndXmlQueryParam.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_FuncCall.FuncCallClass.Instance, true);
					Self.tmpnode = Self.yaccmakenode( TLz_Attr.MetaClass.Instance, true);
					((TLz_Attr)Self.tmpnode).relname = state.yyv[state.yysp - 7 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = Self.tmpnode as TLz_Attr;
					((TLz_FuncCall)state.yyval.yyTLz_Node).funcnametoken = state.yyv[state.yysp - 7 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node).FuncType = TLzFuncType.fntXmlQuery;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._ndXmlQueryParam = Self.temp_node;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
				}
				break;
			}
		}

		/// <summary>
		/// Handles the XMLQUERY form with two extra tokens (rule 1141) and rule 1143, which yields
		/// a null node.
		/// </summary>
		private static void eoy([In] ref ea state, [In] TLzParserOracleSql Self, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 1141 has ten symbols: name (9), left paren (8), query string (7), passing
				// (6), two tokens stored as _stBy and _stValue (5, 4), expression (3), returning
				// (2), content (1) and right paren (0).
				case 1141: 
				{
					Self.temp_node = Self.yaccmakenode( TLz_XmlQueryParam.MetaClass.Instance, true);
					((TLz_XmlQueryParam)Self.temp_node)._stXQueryString = state.yyv[state.yysp - 7 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._stPassing = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._stBy = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._stValue = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._ndExpr = state.yyv[state.yysp - 3 - 1].yyTLz_Node;
					((TLz_XmlQueryParam)Self.temp_node)._stReturning = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((TLz_XmlQueryParam)Self.temp_node)._stContent = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_FuncCall.FuncCallClass.Instance, true);
					// The name token at offset 9 is read twice, once as relname of the TLz_Attr
					// and once as funcnametoken.
					Self.tmpnode = Self.yaccmakenode( TLz_Attr.MetaClass.Instance, true);
					((TLz_Attr)Self.tmpnode).relname = state.yyv[state.yysp - 9 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = Self.tmpnode as TLz_Attr;
					((TLz_FuncCall)state.yyval.yyTLz_Node).funcnametoken = state.yyv[state.yysp - 9 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node).FuncType = TLzFuncType.fntXmlQuery;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._ndXmlQueryParam = Self.temp_node;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 8 - 1].yyTSourceToken;
					((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
				}
				break;
				case 1143: 
				{
					// Rule 1143 reads nothing from the stack, so whatever consumes this value must
					// accept a null yyTLz_Node.
					state.yyval.yyTLz_Node = null;
				}
				break;
			}
		}

		/// <summary>
		/// Builds separated lists and alias clauses. Its parameter order is Self then state, unlike
		/// eox and eoy, so each call must match its own signature.
		/// </summary>
		private static void eoz([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 1144 extends a list: the list sits at offset 2, a separator token at offset
				// 1 and the new item at offset 0.
				case 1144: 
				{
					// The separator is stored on the item as TokenBefore before the append, which
					// keeps the token reachable from the item. This line dereferences the item
					// node, so that node must not be null here.
					state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					// yacclappend returns the list that becomes the value; for a list holding a
					// and a new item b, the result holds a then b.
					state.yyval.yyTLz_list = Self.yacclappend( state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
				}
				break;
				case 1145: 
				{
					// Rule 1145 starts a list from its single item; rule 1144 then extends that
					// list one item at a time.
					state.yyval.yyTLz_list = Self.yaccmakeList1( state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
				}
				break;
				case 1146: 
				{
					// Rule 1146: AS followed by a single token; the alias is kept as _aliastoken,
					// not as a list.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
				}
				break;
				case 1147: 
				{
					// Rule 1147: AS followed by a list, which is stored in _alias.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._alias = state.yyv[state.yysp - 0 - 1].yyTLz_list;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
				}
				break;
				case 1148: 
				{
					// Rule 1148: the same list without AS, so _withas is false and _stAs is left
					// unset.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._alias = state.yyv[state.yysp - 0 - 1].yyTLz_list;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false;
				}
				break;
			}
		}

		/// <summary>
		/// Builds select-list targets, passes a node through and builds prefix unary expressions.
		/// </summary>
		private static void epa([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1149: 
				{
					// Rule 1149: value at offset 1 and alias clause at offset 0. The as-cast
					// yields null if the node at offset 0 is not a TLz_AliasClause.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_ResTarget.rb___vtable.Instance, true);
					((TLz_ResTarget)state.yyval.yyTLz_Node).aliascluase = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
					((TLz_ResTarget)state.yyval.yyTLz_Node).indirection = null;
					((TLz_ResTarget)state.yyval.yyTLz_Node).val = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
					((TLz_ResTarget)state.yyval.yyTLz_Node).withas = true;
				}
				break;
				case 1150: 
				{
					// Rule 1150 has only the value, so aliascluase and indirection are cleared.
					// withas is true only in 1149, where an alias is attached.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_ResTarget.rb___vtable.Instance, true);
					((TLz_ResTarget)state.yyval.yyTLz_Node).aliascluase = null;
					((TLz_ResTarget)state.yyval.yyTLz_Node).indirection = null;
					((TLz_ResTarget)state.yyval.yyTLz_Node).val = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
					((TLz_ResTarget)state.yyval.yyTLz_Node).withas = false;
				}
				break;
				case 1151: 
				{
					// Rule 1151 hands its single node up unchanged; only the node field is set,
					// unlike the full-entry copies in epe.
					state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
				}
				break;
				case 1152: 
				{
					// Rules 1152 and 1153 put the operator token at offset 1 and the operand at
					// offset 0; a null left operand marks the prefix form.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1153: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
			}
		}

		/// <summary>
		/// Builds Expr_Other prefix expressions and binary concatenation and arithmetic
		/// expressions. Every binary case reads the left operand at offset 2, the operator at
		/// offset 1 and the right operand at offset 0.
		/// </summary>
		private static void epb([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1154: 
				{
					// Rules 1154 and 1155 have the same prefix shape as the unary rules but tag
					// the result Expr_Other.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1155: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1156: 
				{
					// For a rule shaped left op right, the left node is at offset 2 and the right
					// node at offset 0; swapping them would reverse operand order in the tree.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_ConcatenationOP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1157: 
				{
					// Rules 1157 to 1160 build identical Expr_Arithmetic nodes, so only the
					// operator token tells the operations apart.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1158: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1159: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
			}
		}

		/// <summary>
		/// Finishes the arithmetic rules and builds comparison, assignment and general Expr_OP
		/// binary expressions, all with the left, operator, right layout.
		/// </summary>
		private static void epc([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1160: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1161: 
				{
					// Rules 1161, 1162 and 1164 are all tagged Expr_Comparison; the operator token
					// records which comparison it is.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1162: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1163: 
				{
					// Rule 1163 is tagged Expr_Assign rather than Expr_Comparison, although its
					// operands sit at the same offsets.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Assign, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1164: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1165: 
				{
					// Rule 1165 is a binary Expr_OP; rule 1166 below is its prefix form with a
					// null left operand.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
			}
		}

		/// <summary>
		/// Builds prefix Expr_OP expressions and datetime or interval postfix expressions. The
		/// multi-word forms record their keyword tokens in RawTokens in source order.
		/// </summary>
		private static void epd([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1166: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
				}
				break;
				case 1167: 
				{
					// Rule 1167 has five symbols: left operand (4), three tokens (3, 2, 1) and
					// right operand (0). The first of the three tokens is passed as the operator
					// token.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_AtTimeZone, state.yyv[state.yysp - 3 - 1].yyTSourceToken, state.yyv[state.yysp - 4 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					// All three tokens are kept in RawTokens, including the one already passed as
					// operator, so the node holds every word between its operands.
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTSourceToken);
				}
				break;
				case 1168: 
				{
					// Rule 1168: operand at offset 2 and two trailing tokens. No operator token or
					// right operand is passed, so the op type alone marks the form.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_DatetimeAtLocal, null, state.yyv[state.yysp - 2 - 1].yyTLz_Node, null);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
				case 1169: 
				{
					// Rule 1169: operand at offset 3 followed by three tokens. The first of these
					// is also the operator token, and there is no right operand.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_DayToSecond, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, null);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
				case 1170: 
				{
					// Rule 1170 has the same four-symbol shape as 1169, tagged Expr_YearToMonth
					// instead.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_YearToMonth, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, null);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
			}
		}

		/// <summary>
		/// Passes values up for rules 1171 to 1180; it takes no Self because it builds no node.
		/// </summary>
		private static void epe([In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1171: 
				{
					// Copies the whole stack entry rather than one field, so whatever the symbol
					// held (token, node or list) reaches the parent unchanged.
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1172: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1173: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1174: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1175: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1176: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1177: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1178: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1179: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1180: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
			}
		}

		/// <summary>
		/// Handles more pass-through rules, a one-item list and its extension, and integer
		/// constants.
		/// </summary>
		private static void epf([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1181: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1182: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1183: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1184: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1185: 
				{
					// Rule 1185 starts a list of one item, like rule 1145.
					state.yyval.yyTLz_list = Self.yaccmakeList1( state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
				}
				break;
				case 1186: 
				{
					// Rule 1186 mirrors 1144: list at offset 2, separator at offset 1, item at
					// offset 0, with the separator stored on the item before the append.
					state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_list = Self.yacclappend( state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
				}
				break;
				case 1187: 
				{
					state.yyval = state.yyv[state.yysp - 0 - 1];
				}
				break;
				case 1188: 
				{
					// Rule 1188 makes an integer constant from one token, which is both valtoken
					// and the only RawTokens entry.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_Integer;
					((TLz_Const)state.yyval.yyTLz_Node).valtoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
			}
		}

		/// <summary>
		/// Builds float, string, null and date constants from their tokens.
		/// </summary>
		private static void epg([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1189: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_Float;
					((TLz_Const)state.yyval.yyTLz_Node).valtoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
				case 1190: 
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_String;
					((TLz_Const)state.yyval.yyTLz_Node).valtoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
				case 1191: 
				{
					// Rule 1191 builds a T_Null constant node, not a null reference, so consumers
					// still get a node carrying the token.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_Null;
					((TLz_Const)state.yyval.yyTLz_Node).valtoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
				case 1192: 
				{
					// Rule 1192 has two tokens. The literal at offset 0 becomes valtoken, while
					// the leading token at offset 1 appears only in RawTokens, added first to keep
					// source order.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_OracleDate;
					((TLz_Const)state.yyval.yyTLz_Node).valtoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
			}
		}

		/// <summary>
		/// Builds timestamp constants and year interval constants; the interval form merges tokens
		/// from two optional sub-nodes.
		/// </summary>
		private static void eph([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1193: 
				{
					// Rule 1193 has the same two-token shape as 1192, tagged T_OracleTimeStamp.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_OracleTimeStamp;
					((TLz_Const)state.yyval.yyTLz_Node).valtoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTSourceToken);
				}
				break;
				case 1194: 
				{
					// Rule 1194 has five symbols: three tokens (4, 3, 2) and then two dummy nodes
					// (1, 0). valtoken is not set, so the constant's text lives only in RawTokens
					// and the dummy nodes.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_OracleIntervalYear;
					((TLz_Const)state.yyval.yyTLz_Node)._dummynode1 = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
					((TLz_Const)state.yyval.yyTLz_Node)._dummynode2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode;
					// The three leading tokens are added first so that RawTokens follows source
					// order.
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					int firstLimit;
					int index;
					// Either dummy node may be null, and then its tokens are skipped.
					if (state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode != null)
					{
						int firstStart = 0;
						// The loop bounds are inclusive. With three tokens firstLimit is 2, raised
						// to 3, and indices 0, 1 and 2 are copied. With no tokens it is -1, the
						// check fails and nothing is copied.
						firstLimit = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.RawTokens.Count() - 1;
						index = firstStart;
						if (firstLimit >= index)
						{
							firstLimit++;
							do
							{
								state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.RawTokens[index]);
								index++;
							} while (index != firstLimit);
						}
					}
					// The second dummy node's tokens are appended after the first node's, which
					// keeps source order.
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						int secondStart = 0;
						int secondLimit = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.RawTokens.Count() - 1;
						index = secondStart;
						if (secondLimit >= index)
						{
							secondLimit++;
							do
							{
								state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.RawTokens[index]);
								index++;
							} while (index != secondLimit);
						}
					}
				}
				break;
			}
		}

		/// <summary>
		/// Builds month and day interval constants with the same layout as rule 1194.
		/// </summary>
		private static void epi([In] TLzParserOracleSql Self, [In] ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1195: 
				{
					// Rule 1195 differs from 1194 only in its T_OracleIntervalMonth tag; the
					// tokens and dummy nodes sit at the same offsets.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_OracleIntervalMonth;
					((TLz_Const)state.yyval.yyTLz_Node)._dummynode1 = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
					((TLz_Const)state.yyval.yyTLz_Node)._dummynode2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					int firstLimit;
					int index;
					// Skipped when null; otherwise each token of the first dummy node is copied in
					// order, using the same inclusive bounds as rule 1194.
					if (state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode != null)
					{
						int firstStart = 0;
						firstLimit = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.RawTokens.Count() - 1;
						index = firstStart;
						if (firstLimit >= index)
						{
							firstLimit++;
							do
							{
								state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.RawTokens[index]);
								index++;
							} while (index != firstLimit);
						}
					}
					// The same copy for the second dummy node, done after the first.
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						int secondStart = 0;
						int secondLimit = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.RawTokens.Count() - 1;
						index = secondStart;
						if (secondLimit >= index)
						{
							secondLimit++;
							do
							{
								state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.RawTokens[index]);
								index++;
							} while (index != secondLimit);
						}
					}
				}
				break;
				case 1196: 
				{
					// Rule 1196 repeats the layout for T_OracleIntervalDay; the valtype tag is its
					// only difference from 1195.
					state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_Const.rb___vtable.Instance, true);
					((TLz_Const)state.yyval.yyTLz_Node).valtype = TNodeTag.T_OracleIntervalDay;
					((TLz_Const)state.yyval.yyTLz_Node)._dummynode1 = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
					((TLz_Const)state.yyval.yyTLz_Node)._dummynode2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode;
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					int index;
					// The null checks and inclusive copy loops below work as in rule 1194, so an
					// empty or missing dummy node adds nothing.
					if (state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode != null)
					{
						int firstStart = 0;
						int firstLimit = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.RawTokens.Count() - 1;
						index = firstStart;
						if (firstLimit >= index)
						{
							firstLimit++;
							do
							{
								state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.RawTokens[index]);
								index++;
							} while (index != firstLimit);
						}
					}
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						int secondStart = 0;
						int secondLimit = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.RawTokens.Count() - 1;
						index = secondStart;
						if (secondLimit >= index)
						{
							secondLimit++;
							do
							{
								state.yyval.yyTLz_Node.RawTokens.Add( state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.RawTokens[index]);
								index++;
							} while (index != secondLimit);
						}
					}
				}
				break;
			}
		}
	}

#pragma warning restore 626,169,1591

}
