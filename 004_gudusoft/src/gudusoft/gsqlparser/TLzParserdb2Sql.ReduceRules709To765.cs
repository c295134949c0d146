/*
 * Holds the semantic actions for grammar rules 709 to 765 of the SQL parser. Each method handles
 * one block of rule numbers and does nothing for other numbers, through its default branch. Each
 * case reads the symbols of the rule being reduced from a.yyv, counting back from a.yysp, and
 * stores the resulting node or list in a.yyval. Most cases build expressions with yaccmakeA_Expr
 * from an operator type, an operator token and left and right operands, nesting a second
 * expression where the syntax needs one. Extra keywords of multi-word operators go into RawTokens.
 * Several rules build a helper node in the parser's scratch fields tmpnode, temp_node or
 * temp_list, which hold it only until the next rule overwrites them.
 */
namespace gudusoft.gsqlparser
{
using System;
using System.Windows.Forms;
    using System.Runtime.InteropServices;
	internal partial class TLzParserdb2Sql: TLzCustomParser {
		/// <summary>
		/// Handles rules 709 to 714. For a rule of n symbols, a.yyv[a.yysp - k - 1] is the symbol k
		/// places from the right end. For example, with a.yysp at 10 and the three-symbol rule expr
		/// AND expr, $1 is at index 7, the AND token at 8 and $3 at 9.
		/// </summary>
		private static void csl([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 709: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AND, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_AND,@2,$1,$3);
						 break ;
					 case 710: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_OR,@2,$1,$3);
						 break ;
					 case 711: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NOT, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_NOT,@1,nil,$2);
						 break ;
					 case 712: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Like,@2,$1,$3);
						 break ;
					 case 713: 
					    // Covers expr LIKE pattern ESCAPE esc, which has five symbols. The LIKE
					    // token ($2) is the operator, and the right operand is a nested
					    // Expr_Escape node whose operator is the ESCAPE token ($4), with the
					    // pattern ($3) on the left and the escape expression ($5) on the right.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 4 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node));
						 break ;
					 case 714: 
					    // Covers expr NOT LIKE pattern, which has four symbols. Only the NOT token
					    // ($2) is passed as the operator, so the two RawTokens additions below
					    // keep both NOT and LIKE on the node.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 715 to 719, the negated LIKE ... ESCAPE, the IS NULL forms and the BETWEEN
		/// forms.
		/// </summary>
		private static void csm([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 715: 
					    // Covers expr NOT LIKE pattern ESCAPE esc, which has six symbols. The NOT
					    // token ($2) is the outer operator, the escape part is nested as in rule
					    // 713, and NOT and LIKE ($2, $3) are kept in RawTokens.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node));
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
						 break ;
					 case 716: 
					    // Covers expr IS NULL. There is no operator token and no right operand, so
					    // the two keyword tokens are kept only through RawTokens.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNull, null, a.yyv[a.yysp - 2 - 1].yyTLz_Node, null);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
						 break ;
					 case 717: 
					    // Covers the four-symbol negated form. The three keyword tokens $2 to $4
					    // all go to RawTokens, in source order.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNotNull, null, a.yyv[a.yysp - 3 - 1].yyTLz_Node, null);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
						 break ;
					 case 718: 
					    // Covers expr BETWEEN low AND high, which has five symbols. The BETWEEN
					    // token ($2) is the operator, and the right operand is an Expr_BetweenTo
					    // node with the AND token ($4) as its operator, low ($3) on the left and
					    // high ($5) on the right.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Between, a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 4 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node));
						 break ;
					 case 719: 
					    // This is the NOT BETWEEN variant, with six symbols. The NOT token ($2) is
					    // the operator, the bounds shift one place right, and NOT and BETWEEN are
					    // recorded in RawTokens.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotBetween, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node));
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 720 to 724: IN, NOT IN and comparisons whose right side is a subquery or a
		/// parenthesized operand, qualified by a group-compare symbol.
		/// </summary>
		private static void csn([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 720: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_In,@2,$1,$3);
						 break ;
					 case 721: 
					    // Covers expr NOT IN list, which has four symbols. The NOT token is the
					    // operator, NOT and IN go to RawTokens, and the list is the fourth symbol.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
						 break ;
					 case 722: 
					    // Covers expr op quantifier subquery. The comparison token ($2) is the
					    // operator, and the subquery ($4) is wrapped in an Expr_subquery node. The
					    // third symbol is a dummy node whose int1 and token1 set the quantifier
					    // fields below. int1 is narrowed to Byte before it becomes a
					    // TLzOPGroupCompareType.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
						((TLzCustomExpression)a.yyval.yyTLz_Node).groupcompareType = (TLzOPGroupCompareType)(Byte)(a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1);
						((TLzCustomExpression)a.yyval.yyTLz_Node).sub_type = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token1;
						 break ;
					 case 723: 
					    // Covers expr op quantifier ( list ), which has six symbols. The list ($5)
					    // is wrapped in a parenthesis expression that keeps both bracket tokens,
					    // using the scratch field tmpnode, before it becomes the right operand.
					    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
						((TLzCustomExpression)Self.tmpnode)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						((TLzCustomExpression)Self.tmpnode)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.tmpnode);
						((TLzCustomExpression)a.yyval.yyTLz_Node).groupcompareType = (TLzOPGroupCompareType)(Byte)(a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1);
						((TLzCustomExpression)a.yyval.yyTLz_Node).sub_type = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
						 break ;
					 case 724: 
					    // Same as rule 723, but the bracketed content is a single node rather than
					    // a list.
					    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
						((TLzCustomExpression)Self.tmpnode)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						((TLzCustomExpression)Self.tmpnode)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.tmpnode);
						((TLzCustomExpression)a.yyval.yyTLz_Node).groupcompareType = (TLzOPGroupCompareType)(Byte)(a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1);
						((TLzCustomExpression)a.yyval.yyTLz_Node).sub_type = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 725 to 728: a pass-through, a postfix outer-join marker and two of the
		/// type-test forms.
		/// </summary>
		private static void cso([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 725: 
					    // Passes the single symbol's node up unchanged; only the node field of
					    // a.yyval is set.
					    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
						
						//% LzTransformAction:noop;
						 break ;
					 case 726: 
					    // The outer-join token is the last symbol, so it is read at offset 0, and
					    // the expression before it becomes the left operand.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OuterJoin, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_OuterJoin,@2,$1,nil);
						 break ;
					 case 727: 
					    // Covers expr kw kw ( list ), which has six symbols. A dummy node in
					    // temp_node keeps the bracket tokens ($4, $6) and the type list ($5). It
					    // is wrapped in an Expr_isoftype_list node as the right operand, and the
					    // two keywords go to RawTokens.
					    Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
						((TLz_DummyNode)Self.temp_node).list1 = a.yyv[a.yysp - 1 - 1].yyTLz_list;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype, null, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype_list, null, Self.temp_node, null));
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
						 break ;
					 case 728: 
					    // This is the eight-symbol type-test form. The expression is $1, keywords
					    // $2 to $5 go to RawTokens in order, and the brackets and list are the
					    // last three symbols.
					    Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
						((TLz_DummyNode)Self.temp_node).list1 = a.yyv[a.yysp - 1 - 1].yyTLz_list;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype, null, a.yyv[a.yysp - 7 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype_list, null, Self.temp_node, null));
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 729 to 731. Unlike its neighbours, it takes the value stack as the first
		/// argument and the parser second, so callers must pass them in that order.
		/// </summary>
		private static void csp([System.Runtime.InteropServices.In] ref ei a, [System.Runtime.InteropServices.In] TLzParserdb2Sql Self, int yyruleno) {
			switch( yyruleno ) {
					 case 729: 
					    // This is the seven-symbol type-test form: the expression is $1, three
					    // keywords $2 to $4 go to RawTokens, and the brackets and list are $5 to
					    // $7.
					    Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
						((TLz_DummyNode)Self.temp_node).list1 = a.yyv[a.yysp - 1 - 1].yyTLz_list;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype, null, a.yyv[a.yysp - 6 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype_list, null, Self.temp_node, null));
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
						 break ;
					 case 730: 
					    // This is the nine-symbol type-test form: the expression is $1, five
					    // keywords $2 to $6 go to RawTokens, and the brackets and list are $7 to
					    // $9.
					    Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
						((TLz_DummyNode)Self.temp_node).list1 = a.yyv[a.yysp - 1 - 1].yyTLz_list;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype, null, a.yyv[a.yysp - 8 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_isoftype_list, null, Self.temp_node, null));
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
						 break ;
					 case 731: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Other,@2,$1,$3);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 732 to 737: building a comma-style list, wrapping type names and a unary
		/// form.
		/// </summary>
		private static void csq([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 732: 
					    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
						
						//% LzTransformAction:list:=yaccmakeList1($1);
						 break ;
					 case 733: 
					    // Stores the separator token ($2) as TokenBefore on the new element before
					    // it is appended to the existing list ($1). This way the token that
					    // preceded each later element stays with that element.
					    a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
						 
					 a.yyval.yyTLz_list = Self.yacclappend( a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
						 break ;
					 case 734: 
					    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						((TLz_DummyNode)a.yyval.yyTLz_Node).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
						
						//% LzTransformAction:node:=yaccmakenode($TLz_DummyNode_);[$TLz_DummyNode]_node1:=$1;
						 break ;
					 case 735: 
					    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
						((TLz_DummyNode)a.yyval.yyTLz_Node).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
						
						//% LzTransformAction:node:=yaccmakenode($TLz_DummyNode_);[$TLz_DummyNode]_token1:=@1;[$TLz_DummyNode]_node1:=$2;
						 break ;
					 case 736: 
					    // Copies the whole stack entry rather than one field, so whichever of its
					    // fields the symbol carried reaches the parent rule.
					    a.yyval = a.yyv[a.yysp - 0 - 1];
						 break ;
					 case 737: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Unary,@1,nil,$2);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 738 to 743: three prefix unary forms, two postfix arithmetic forms and one
		/// binary arithmetic form.
		/// </summary>
		private static void csr([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 738: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Unary,@1,nil,$2);
						 break ;
					 case 739: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Unary,@1,nil,$2);
						 break ;
					 case 740: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Unary,@1,nil,$2);
						 break ;
					 case 741: 
					    // This is a postfix form. The operator token is the last symbol (offset
					    // 0), the operand before it is the left side, and the right side is null.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Arithmetic,@2,$1,nil);
						 break ;
					 case 742: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Arithmetic,@2,$1,nil);
						 break ;
					 case 743: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Arithmetic,@2,$1,$3);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 744 to 749. All are binary, with the operator token as $2 between $1 and
		/// $3, differing only in the operator type.
		/// </summary>
		private static void css([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 744: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Arithmetic,@2,$1,$3);
						 break ;
					 case 745: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Arithmetic,@2,$1,$3);
						 break ;
					 case 746: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Arithmetic,@2,$1,$3);
						 break ;
					 case 747: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Arithmetic,@2,$1,$3);
						 break ;
					 case 748: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Arithmetic,@2,$1,$3);
						 break ;
					 case 749: 
					    // A plain binary comparison with the operator token $2 between operands $1
					    // and $3.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 750 to 755: binary comparisons, then Expr_OP in binary, prefix and postfix
		/// shapes.
		/// </summary>
		private static void cst([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 750: 
					    // A plain binary comparison, laid out the same way as rule 749.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						 break ;
					 case 751: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Comparison,@2,$1,$3);
						 break ;
					 case 752: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Comparison,@2,$1,$3);
						 break ;
					 case 753: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_OP,@2,$1,$3);
						 break ;
					 case 754: 
					    // In this prefix shape, the operator token is $1 and the left operand is
					    // null.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_OP,@1,nil,$2);
						 break ;
					 case 755: 
					    // In this postfix shape, the operator token is $2, read at offset 0, and
					    // the right operand is null.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_OP,@2,$1,nil);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 756 to 760: column references, constants, parenthesized expressions and
		/// the cursor prefix.
		/// </summary>
		private static void csu([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 756: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, a.yyv[a.yysp - 0 - 1].yyTLz_Attr, null);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Attr,nil,$1,nil);
						 break ;
					 case 757: 
					    // Covers name sep attr. A one-element list of the trailing token ($3)
					    // becomes the attribute list of a new TLz_Attr whose relname is $1 and
					    // whose separator token is $2.
					    Self.temp_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
						Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
						((TLz_Attr)Self.temp_node).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						((TLz_Attr)Self.temp_node).paramNo = null;
						((TLz_Attr)Self.temp_node).attrs = Self.temp_list;
						((TLz_Attr)Self.temp_node).indirection = null;
						((TLz_Attr)Self.temp_node)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, Self.temp_node, null);
						
						//% LzTransformAction:list:=yaccmakeList1($3);node:=yaccmakenode($TLz_Attr_);[$TLz_Attr]_relname:=$1;[$TLz_Attr]_paramNo:=nil;[$TLz_Attr]_attrs:=list;[$TLz_Attr]_indirection:=nil;[$TLz_Attr].tokensep:=$2;expr:=yaccmakeA_Expr($Expr_Attr,nil,node,nil);
						 break ;
					 case 758: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Const,nil,$1,nil);
						 break ;
					 case 759: 
					    // The parenthesized expression keeps both bracket tokens on itself.
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
						((TLzCustomExpression)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						((TLzCustomExpression)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Parenthesis,nil,$2,nil); [$Expr_Parenthesis]_stLparen:=$1;[$Expr_Parenthesis]_stRparen:=$3;;
						 break ;
					 case 760: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Cursor, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Cursor,@1,nil,$2);
						 break ;
					 default:
					     break;
					}
			}
		/// <summary>
		/// Handles rules 761 to 765: a pass-through, subqueries, EXISTS and a parenthesized
		/// expression followed by an operator and a trailing operand.
		/// </summary>
		private static void csv([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno) {
			switch( yyruleno ) {
					 case 761: 
					    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
						
						//% LzTransformAction:noop;
						 break ;
					 case 762: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_subquery,nil,$1,nil);
						 break ;
					 case 763: 
					    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Exists, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						
						//% LzTransformAction:expr:=yaccmakeA_Expr($Expr_Exists,@1,nil,$2);
						 break ;
					 case 764: 
					    // Covers ( expr ) op ident, which has five symbols. The bracketed
					    // expression is wrapped with its brackets in temp_node. The trailing
					    // identifier token ($5) becomes an expression through
					    // yaccmakeExprFromConst with tag T_Ident, and the operator is token $4.
					    Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 3 - 1].yyTLz_Node, null);
						((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
						((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.temp_node, Self.yaccmakeExprFromConst(a.yyv[a.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Ident));
						 break ;
					 case 765: 
					    // Same as rule 764, except that the trailing fifth symbol is already a
					    // node and is used as the right operand directly.
					    Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 3 - 1].yyTLz_Node, null);
						((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
						((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
						a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.temp_node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
						 break ;
					 default:
					     break;
					}
			}
		}
}
