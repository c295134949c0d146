	/*
	 * Holds the semantic actions for reduce rules 926 through 988 of an SQL expression grammar.
	 * They are split across twelve static methods, each switching on the rule number for a
	 * contiguous block of three to six rules. On a reduce, the matched symbols occupy the top of
	 * the value stack state.yyv, with the top entry at yyv[yysp - 1]. Each action reads those
	 * symbols, builds a node mostly through yaccmakeA_Expr on Self, and stores it in state.yyval.
	 * One-sided forms pass null for the absent operand, and several rules nest a second expression
	 * node as the right side. Self.tmpnode and Self.temp_node are shared scratch fields, written
	 * and read within a single case.
	 */
	using System;

	namespace gudusoft.gsqlparser
	{
		internal partial class TLzParserOracleSql : TLzCustomParser
		{
			/// <summary>
			/// Handles rules 926–931; any other rule number matches no case and leaves state
			/// untouched. The symbol k positions from the right end of a rule is read at yyv[yysp -
			/// k - 1]. For a three-symbol rule with yysp = 10, the left operand is yyv[7], the
			/// operator token yyv[8] and the right operand yyv[9].
			/// </summary>
			private static void enb([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 926:
				{
					// Two-symbol prefix form: the token at yysp-2 becomes the operator, the top
					// node becomes the right side, and the left side is null. 927 builds the
					// identical shape.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 927:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 928:
				{
					// Same two-symbol prefix shape as 926, but tagged Expr_Other rather than
					// Expr_Unary.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 929:
				{
					// Three-symbol binary form: left operand at k=2, operator token at k=1, right
					// operand at k=0. 930 and 931 reuse this layout with a different op type.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 930:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_ConcatenationOP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 931:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 932–937, all three-symbol binary forms. 932–935 tag the node
			/// Expr_Arithmetic and 936–937 Expr_Comparison, so the cases differ only in op type and
			/// in which operator token sits at yysp-2.
			/// </summary>
			private static void enc([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 932:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 933:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 934:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 935:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 936:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 937:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 938–943. Besides the binary shapes, this block has the two one-sided
			/// Expr_OP forms, where the absent side is passed as null.
			/// </summary>
			private static void ene([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 938:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 939:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 940:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 941:
				{
					// Prefix Expr_OP: the operator token precedes the operand, so the left side is
					// null.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 942:
				{
					// Postfix Expr_OP: the token is the top entry (k=0) and the operand sits just
					// below it at yysp-2, so the right side is null. Swapping these indices would
					// read a node slot as a token.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
					break;
				}
				case 943:
				{
					// Expr_AND node joining the left and right conditions; 944 builds Expr_OR the
					// same way.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AND, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 944–949: OR, NOT and the LIKE family. Forms with an escape clause nest
			/// an Expr_Escape node as the right operand, and the negated forms keep both operator
			/// tokens in RawTokens.
			/// </summary>
			private static void enf([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 944:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 945:
				{
					// NOT is a two-symbol prefix form with a null left side.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NOT, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 946:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 947:
				{
					// Five symbols: operand (k=4), operator token (k=3), pattern (k=2), escape
					// token (k=1), escape operand (k=0). With yysp = 20, the operand is yyv[15]
					// and the escape operand yyv[19]. The inner Expr_Escape node pairs the pattern
					// with the escape operand and becomes the right side of the outer Expr_Like.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, state.yyv[state.yysp - 3 - 1].yyTSourceToken, state.yyv[state.yysp - 4 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node));
					break;
				}
				case 948:
				{
					// Four symbols with a two-token operator; the operand is at k=3. The first
					// token (k=2) is the node's operator, and both tokens (k=2 and k=1) are also
					// appended to RawTokens, so the first one is held twice.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					break;
				}
				case 949:
				{
					// Six symbols: the escape layout of 947 plus one extra operator token. The
					// left operand moves to k=5, and the operator tokens at k=4 and k=3 both go
					// into RawTokens.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, state.yyv[state.yysp - 4 - 1].yyTSourceToken, state.yyv[state.yysp - 5 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node));
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 950–954: null tests, BETWEEN forms and IN. The null tests pass null as
			/// the operator token, so their tokens are kept only through RawTokens.
			/// </summary>
			private static void eng([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 950:
				{
					// Three symbols: operand at k=2 followed by two tokens. The node has no
					// operator token and no right side.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNull, null, state.yyv[state.yysp - 2 - 1].yyTLz_Node, null);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
					break;
				}
				case 951:
				{
					// Four-symbol variant: operand at k=3 and three trailing tokens, appended in
					// stack order from lowest to highest.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNotNull, null, state.yyv[state.yysp - 3 - 1].yyTLz_Node, null);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
					break;
				}
				case 952:
				{
					// Five symbols: operand (k=4), operator token (k=3), low bound (k=2),
					// separating token (k=1), high bound (k=0). The bounds and their separator
					// form an inner Expr_BetweenTo node used as the right side.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Between, state.yyv[state.yysp - 3 - 1].yyTSourceToken, state.yyv[state.yysp - 4 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node));
					break;
				}
				case 953:
				{
					// Negated BETWEEN: one more operator token shifts the operand to k=5. Both
					// operator tokens go into RawTokens, and k=4 also serves as the node's
					// operator.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotBetween, state.yyv[state.yysp - 4 - 1].yyTSourceToken, state.yyv[state.yysp - 5 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node));
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					break;
				}
				case 954:
				{
					// Three-symbol binary form; the right side is whatever node the grammar
					// produced for the IN operand.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 955–958: negated IN, and comparisons whose right side is a group
			/// introduced by a qualifier symbol. That qualifier is a TLz_DummyNode whose int1 and
			/// token1 are copied onto the comparison node.
			/// </summary>
			private static void enh([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 955:
				{
					// Four symbols: operand at k=3, two operator tokens at k=2 and k=1, and the
					// right operand at k=0. Both operator tokens are kept in RawTokens.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					break;
				}
				case 956:
				{
					// Four symbols: left operand (k=3), comparison token (k=2), qualifier dummy
					// node (k=1), and a subquery node (k=0) wrapped in Expr_subquery. The field
					// writes that follow use as, so they rely on yaccmakeA_Expr returning a
					// TLzCustomExpression; any other type would make them throw
					// NullReferenceException.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null));
					((Object)state.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(Byte)state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.int1;
					((Object)state.yyval.yyTLz_Node as TLzCustomExpression).sub_type = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.token1;
					break;
				}
				case 957:
				{
					// Six symbols: left operand (k=5), comparison token (k=4), qualifier (k=3),
					// opening token (k=2), list (k=1), closing token (k=0). The list is first
					// wrapped in an Expr_Parenthesis node in the shared Self.tmpnode, with the
					// outer tokens stored as _stLparen and _stRparen. This must happen before the
					// comparison is built, because the comparison takes tmpnode as its right side.
					Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 1 - 1].yyTLz_list, null);
					((Object)Self.tmpnode as TLzCustomExpression)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((Object)Self.tmpnode as TLzCustomExpression)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 4 - 1].yyTSourceToken, state.yyv[state.yysp - 5 - 1].yyTLz_Node, Self.tmpnode);
					((Object)state.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(Byte)state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode.int1;
					((Object)state.yyval.yyTLz_Node as TLzCustomExpression).sub_type = state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode.token1;
					break;
				}
				case 958:
				{
					// Same layout as 957, but the enclosed content is a single node (yyTLz_Node)
					// rather than a list.
					Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
					((Object)Self.tmpnode as TLzCustomExpression)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((Object)Self.tmpnode as TLzCustomExpression)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 4 - 1].yyTSourceToken, state.yyv[state.yysp - 5 - 1].yyTLz_Node, Self.tmpnode);
					((Object)state.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(Byte)state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode.int1;
					((Object)state.yyval.yyTLz_Node as TLzCustomExpression).sub_type = state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode.token1;
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 959–962: a pass-through, a postfix Expr_OuterJoin form, and the
			/// type-test forms. The type tests group a token, list, token triple into a
			/// TLz_DummyNode before building the Expr_isoftype node.
			/// </summary>
			private static void eni([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 959:
				{
					// Single-symbol rule: forwards the top node as the result with no wrapping.
					state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
					break;
				}
				case 960:
				{
					// Postfix form: operand at k=1 and the token on top. The token becomes the
					// node's operator and the right side is null.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OuterJoin, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
					break;
				}
				case 961:
				{
					// The last three symbols (token, list, token) go into a fresh dummy node in
					// the shared Self.temp_node, which becomes the operand of an
					// Expr_isoftype_list node. The rule has six symbols: the tested operand at
					// k=5, plus tokens at k=4 and k=3. Those two tokens go only into RawTokens,
					// because the outer node gets a null operator token.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((Object)Self.temp_node as TLz_DummyNode).token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((Object)Self.temp_node as TLz_DummyNode).list1 = state.yyv[state.yysp - 1 - 1].yyTLz_list;
					((Object)Self.temp_node as TLz_DummyNode).token2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype, null, state.yyv[state.yysp - 5 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype_list, null, Self.temp_node, null));
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					break;
				}
				case 962:
				{
					// Seven-symbol variant: one more token sits between the operand and the
					// triple. The operand moves to k=6, and three tokens (k=5 to k=3) are kept
					// raw.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((Object)Self.temp_node as TLz_DummyNode).token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((Object)Self.temp_node as TLz_DummyNode).list1 = state.yyv[state.yysp - 1 - 1].yyTLz_list;
					((Object)Self.temp_node as TLz_DummyNode).token2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype, null, state.yyv[state.yysp - 6 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype_list, null, Self.temp_node, null));
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 963–965. Unlike its siblings, it takes state before Self, so callers
			/// must pass the arguments in that order.
			/// </summary>
			private static void enj([System.Runtime.InteropServices.In] ref ea state, [System.Runtime.InteropServices.In] TLzParserOracleSql Self, int yyruleno)
			{
				switch (yyruleno)
				{
				case 963:
				{
					// Same seven-symbol layout as 962.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((Object)Self.temp_node as TLz_DummyNode).token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((Object)Self.temp_node as TLz_DummyNode).list1 = state.yyv[state.yysp - 1 - 1].yyTLz_list;
					((Object)Self.temp_node as TLz_DummyNode).token2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype, null, state.yyv[state.yysp - 6 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype_list, null, Self.temp_node, null));
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					break;
				}
				case 964:
				{
					// Eight symbols: the operand reaches k=7, and four tokens (k=6 to k=3) precede
					// the triple. With yysp = 30, the operand is yyv[22] and the final token
					// yyv[29].
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((Object)Self.temp_node as TLz_DummyNode).token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					((Object)Self.temp_node as TLz_DummyNode).list1 = state.yyv[state.yysp - 1 - 1].yyTLz_list;
					((Object)Self.temp_node as TLz_DummyNode).token2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype, null, state.yyv[state.yysp - 7 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype_list, null, Self.temp_node, null));
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					break;
				}
				case 965:
				{
					// Five symbols: operand (k=4), three tokens (k=3 to k=1), right operand (k=0).
					// The first token serves as the node's operator and is also appended to
					// RawTokens along with the other two.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AtTimeZone, state.yyv[state.yysp - 3 - 1].yyTSourceToken, state.yyv[state.yysp - 4 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 966–970: datetime and interval suffix forms on a left operand, then
			/// the two rules that build a node list.
			/// </summary>
			private static void enk([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 966:
				{
					// Three symbols: an operand followed by two tokens, with no operator token and
					// no right side.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_DatetimeAtLocal, null, state.yyv[state.yysp - 2 - 1].yyTLz_Node, null);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
					break;
				}
				case 967:
				{
					// Four symbols: operand at k=3 and three trailing tokens. The first trailing
					// token is the operator, and all three are raw tokens; 968 repeats this with
					// Expr_YearToMonth.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_DayToSecond, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, null);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
					break;
				}
				case 968:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_YearToMonth, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, null);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
					break;
				}
				case 969:
				{
					// Starts a list from a single node; the result goes into yyTLz_list, not
					// yyTLz_Node.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				case 970:
				{
					// Three symbols: existing list (k=2), separator token (k=1), new node (k=0).
					// The separator is attached to the new node as TokenBefore before the node is
					// appended. So in a, b, c each element after the first carries the token that
					// preceded it.
					state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 971–976: wrapping an attribute in a dummy node, a pass-through, a
			/// typed Expr_Other, and prefix unary forms.
			/// </summary>
			private static void enl([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 971:
				{
					// Single symbol: the attribute value (yyTLz_Attr) is stored in node1 of a new
					// dummy node. 972 also records the preceding token in token1.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((Object)state.yyval.yyTLz_Node as TLz_DummyNode).node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Attr;
					break;
				}
				case 972:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((Object)state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					((Object)state.yyval.yyTLz_Node as TLz_DummyNode).node1 = state.yyv[state.yysp - 0 - 1].yyTLz_Attr;
					break;
				}
				case 973:
				{
					// Copies the whole stack entry rather than one field, so whichever typed field
					// the symbol carried is forwarded. Rule 959, by contrast, carries only the
					// node.
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				}
				case 974:
				{
					// Three symbols: left operand, token, and a type name (yyTLz_TypeName) wrapped
					// in an Expr_Typename node as the right side.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Typename, null, state.yyv[state.yysp - 0 - 1].yyTLz_TypeName, null));
					break;
				}
				case 975:
				{
					// Two-symbol prefix unary form; rules 976 through 978 repeat it.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 976:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 977–982: more prefix forms, two postfix arithmetic forms and a binary
			/// concatenation.
			/// </summary>
			private static void enn([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 977:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 978:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 979:
				{
					// Prefix form tagged Expr_Other instead of Expr_Unary.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 980:
				{
					// Postfix arithmetic: operand at k=1 and the operator token on top, so the
					// right side is null. 981 is identical.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
					break;
				}
				case 981:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
					break;
				}
				case 982:
				{
					// Three-symbol binary concatenation with the left operand at k=2.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_ConcatenationOP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				}
			}

			/// <summary>
			/// Handles rules 983–988, all three-symbol binary Expr_Arithmetic forms. The node
			/// records whichever operator token sits at yysp-2.
			/// </summary>
			private static void eno([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno)
			{
				switch (yyruleno)
				{
				case 983:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 984:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 985:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 986:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 987:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 988:
				{
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				}
			}
		}
	}
