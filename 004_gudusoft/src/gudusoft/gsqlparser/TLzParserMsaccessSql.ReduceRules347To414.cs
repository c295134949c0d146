/*
 * Semantic actions the MS Access SQL parser runs when it reduces grammar rules 347 to 414, each
 * filling in the value of the rule just reduced. Every method takes the parser (Self), the
 * value-stack record a and the rule number, and acts only on the rule numbers in its own switch. A
 * rule's right-hand symbols sit at the top of a.yyv below a.yysp, and the result is written into
 * a.yyval. Each stack entry has separate slots for a node, a list, a dummy node and a source
 * token, so values of different kinds travel upward between rules. The rules covered here build
 * constants, function calls, parentheses, subqueries, EXISTS, column references, dotted names,
 * CASE, select-list targets, unary signs and arithmetic.
 */
namespace gudusoft.gsqlparser
{
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;


    internal partial class TLzParserMsaccessSql : gudusoft.gsqlparser.TLzCustomParser
    {
		/// <summary>
		/// Handles rules 347 to 352 and leaves a untouched for any other rule number. Symbol k
		/// counted from the right end of the rule is read at a.yyv[a.yysp - k - 1]. For a
		/// three-symbol rule with a.yysp = 10, '(' is at index 7, the inner expression at 8 and ')'
		/// at 9.
		/// </summary>
		static void dcq([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 347:
				{
					// Wraps the single child node as a constant expression; yaccmakeA_Expr gets no
					// operator token and no right operand.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null);
					break;
				}
				// funcexpr ;
				case 348:
				{
					// Same single-operand shape as rule 347, tagged as a function-call expression.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null);
					break;
				}
				// '(' a_expr ')' { expr=parenthesisexpr : e = a_expr : tokenlparen=t1 : tokenrparen=t3; } ;
				case 349:
				{
					// The inner expression is the middle symbol. Both parenthesis tokens are then
					// stored on the new expression so the tree keeps its delimiters.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
					((object)a.yyval.yyTLz_Node as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				// subquery { expr=subqueryexpr: subquery = subquery }       /* implicit scalar subquery */ ;
				case 350:
				{
					// The subquery node is passed up unchanged, with no expression wrapper, unlike
					// rule 351.
					a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				}
				case 351:
				{
					// Wraps the subquery node in an Expr_subquery expression, with the node as the
					// left operand.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null);
					break;
				}
				// T_Exists  subquery {expr=existsexpr : op=a_expr_kind_exists : t1=$1 : subquery=$2 }   ;
				case 352:
				{
					// The EXISTS keyword at offset 1 becomes the operator token and the subquery
					// at offset 0 the right operand; the left operand stays null.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Exists, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					// The keyword token is also recorded in the node's RawTokens list.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					break;
				}
			}
		}

		/// <summary>
		/// Handles rules 353 to 357: single-name column references and the comma-separated list
		/// that rules 356 and 357 build.
		/// </summary>
		static void dcr([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// columnref  : name = name
				case 353:
				{
					// Builds a column reference from the lone token. relname holds the token, and
					// paramNo, attrs and indirection are cleared, so no qualifier parts are
					// attached.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).indirection = null;
					break;
				}
				// indirection
				case 354:
				{
					// Assigns the whole stack entry, so whichever slot the child filled (node,
					// list or token) reaches the parent rule unchanged.
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				// columnref { [token:=name] }
				case 355:
				{
					// Same single-token column reference as rule 353.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).indirection = null;
					break;
				}
				// indirection_el  { L=1 : f1=$1 }
				case 356:
				{
					// Starts a list with one element; rule 357 then extends it left to right.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				case 357:
				{
					// Extends the list from the leftmost symbol with the node from the third
					// symbol; the resulting list is what the parent rule receives.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					// The separator token in the middle is stored as the new element's
					// TokenBefore, so each element after the first keeps the comma that preceded
					// it.
					a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				}
			}
		}

		/// <summary>
		/// Handles rules 358 to 366; rules 360 to 366 only pass a child's value through.
		/// </summary>
		static void dcs([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 358:
				{
					// For this three-symbol rule, the first token is turned into a column
					// expression by yaccmakeAttrExprFromColId. The middle token becomes the
					// operator and the last node the right operand of an Expr_Other expression.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp - 2 - 1].yyTSourceToken), a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				// /*EMPTY */
				case 359:
				{
					// An empty production yields null, so consumers of this symbol have to treat
					// null as an absent value.
					a.yyval.yyTLz_Node = null;
					break;
				}
				// '*' { dummy=indirectionel_type_star : dummy_token = $1}
				case 360:
				{
					// Assigns the whole entry so the '*' token reaches the parent in the token
					// slot.
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				// Rules 361 to 366 are plain pass-throughs of the single child's full entry.
				case 361:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				case 362:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				case 363:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				case 364:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				case 365:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				case 366:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
			}
		}

		/// <summary>
		/// Handles rules 367 to 373: colon slice expressions and parenthesised expression lists.
		/// </summary>
		static void dct([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 367:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				// a_expr O_Colon opt_slice_bound                 { $$ = opexpr ($1, $3)  :tokenbefore1=$2 } /* for match:jsonb_column[? (@ == 11)] */
				case 368:
				{
					// The colon token is the operator and the expression before it the left
					// operand. The slice bound becomes the right operand, and it may come from an
					// empty rule.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				// a_expr                                         { $$=$1 }
				case 369:
				{
					// Passes the whole entry of the single child through.
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				case 370:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				// '('a_expr_noparen_list')'
				case 371:
				{
					// Unlike rule 349, the list slot of the middle symbol is passed to
					// yaccmakeA_Expr, so this parenthesis expression holds a list of expressions
					// rather than one node.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
					((object)a.yyval.yyTLz_Node as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				// a_expr {L=1 : a=$1}
				case 372:
				{
					// Starts a one-element expression list that rule 373 extends.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				// a_expr_noparen_list ',' a_expr {l=$1 : e=$3 }
				case 373:
				{
					// Same extension pattern as rule 357: the list from the first symbol grows by
					// the third symbol, and the comma becomes that element's TokenBefore.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				}
			}
		}

		/// <summary>
		/// Builds CASE expressions. Rule 374 assembles the whole node from the WHEN list of rules
		/// 375 and 376, which holds the WHEN/THEN pairs of rule 377, and from the ELSE part that
		/// dcv produces.
		/// </summary>
		static void dcu([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 374:
				{
					// This five-symbol rule reads an opening token at offset 4, an optional
					// operand at 3, the WHEN list at 2, the optional ELSE dummy node at 1 and a
					// closing token at 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseExpression.MetaClass.Instance, true);
					// The operand after the opening token may be empty. ConditionExpr is assigned
					// only when the operand is present, so a searched CASE leaves it unset.
					if (a.yyv[a.yysp - 3 - 1].yyTLz_Node != null)
					{
						((object)a.yyval.yyTLz_Node as TLzCaseExpression).ConditionExpr = (object)a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLzCustomExpression;
					}
					((object)a.yyval.yyTLz_Node as TLzCaseExpression).WhenThenList = a.yyv[a.yysp - 2 - 1].yyTLz_list;
					((object)a.yyval.yyTLz_Node as TLzCaseExpression).ElseExpr = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
					// Both delimiting tokens go into RawTokens, first the opening one and then the
					// closing one.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				}
				// expr_when_then_list expr_when_then {L=$1.L+1:l=L(l=$1.l : e=$2):ActualType=$2.ActualType}
				case 375:
				{
					// Appends each further WHEN/THEN node to the list built so far, which keeps
					// the pairs in source order.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				// expr_when_then {L=1:l=L(e=$1):ActualType=$1.ActualType}
				case 376:
				{
					// The first WHEN/THEN pair starts a one-element list.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				// T_when a_expr T_Then a_expr { e=case_expr_when : expr1=$2 : expr2 = $4 : token2=$1 }
				case 377:
				{
					// In T_when a_expr T_Then a_expr, the condition is at offset 2 and the result
					// at offset 0. Both are cast with 'as' to TLzCustomExpression, which yields
					// null for any other node type.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseWhen.TLzCaseWhenClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLzCaseWhen).WhenExpr = (object)a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLzCustomExpression;
					((object)a.yyval.yyTLz_Node as TLzCaseWhen).ThenExpr = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzCustomExpression;
					// The WHEN and THEN keyword tokens are kept in RawTokens in that order.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					break;
				}
			}
		}

		/// <summary>
		/// Handles rules 378 to 383: the optional ELSE part used by rule 374, an optional node that
		/// may be empty, and single-name column references.
		/// </summary>
		static void dcv([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// T_Else a_expr {token=$1: dummy_node=D(del3: t1=$1: expr=$2)}
				case 378:
				{
					// The ELSE part is held in a TLz_DummyNode: node1 takes the expression and
					// token1 the keyword. Rule 374 stores this wrapper as ElseExpr.
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				}
				// {$$=null}
				case 379:
				{
					// With no ELSE, the dummy-node slot is null, and rule 374 then assigns null to
					// ElseExpr.
					a.yyval.yyTLz_DummyNode = null;
					break;
				}
				// position_list
				case 380:
				{
					// Copies only the node slot of the child, unlike the whole-entry
					// pass-throughs.
					a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				}

				// /* EMPTY */ { $$ = null }
				case 381:
				{
					// An empty production leaves a null node.
					a.yyval.yyTLz_Node = null;
					break;
				}
				// indirection
				case 382:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				// columnref { [token:=name] }
				case 383:
				{
					// Same single-token column reference as rule 353.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).indirection = null;
					break;
				}
			}
		}

		/// <summary>
		/// Rules 384 to 386 build column references: 384 from one token, and 385 and 386 from a
		/// name, a separator token and a list of further name parts.
		/// </summary>
		static void dcw([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 384:
				{
					// One-token column reference with every qualifier field cleared.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).indirection = null;
					break;
				}
				case 385:
				{
					// For three symbols, the leading name goes to relname, the list of remaining
					// parts to attrs and the middle separator to _tokensep.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					((object)a.yyval.yyTLz_Node as TLz_Attr)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).indirection = null;
					// Only this three-symbol form also records the name and separator tokens in
					// RawTokens; rules 386 to 389 set the same fields without them.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					break;
				}
				case 386:
				{
					// Same fields as rule 385, assigned in a different order and with no RawTokens
					// entries.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					((object)a.yyval.yyTLz_Node as TLz_Attr).indirection = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				}
			}
		}

		/// <summary>
		/// Handles rules 387 to 390: more three-symbol qualified names and the single-token start
		/// of a name-part list.
		/// </summary>
		static void dcx([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 387:
				{
					// Unlike rules 388 and 389, indirection is not assigned here, so it keeps
					// whatever value yaccmakenode gave the new node.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					break;
				}
				case 388:
				{
					// Same layout as rule 386: relname from offset 2, separator from offset 1,
					// parts list from offset 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					((object)a.yyval.yyTLz_Node as TLz_Attr)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).indirection = null;
					break;
				}
				case 389:
				{
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_Attr).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr).attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					((object)a.yyval.yyTLz_Node as TLz_Attr).indirection = null;
					((object)a.yyval.yyTLz_Node as TLz_Attr)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				}
				case 390:
				{
					// Starts a list whose element is a source token rather than a node; rules 391
					// to 393 extend it.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
					break;
				}
			}
		}

		/// <summary>
		/// Extends and starts the token lists that hold the parts of dotted names.
		/// </summary>
		static void dcy([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 391:
				{
					// The separator before the new part is set as that token's TokenBefore before
					// the token is appended, so every part after the first remembers its
					// separator. For a.b.c, b gets the first '.' and c the second.
					a.yyv[a.yysp - 0 - 1].yyTSourceToken.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
					break;
				}
				// indirection '.' attr_name  { ($1,[token:=$3]) : L=$1.L+1 }
				case 392:
				{
					// Same separator-then-append steps as rule 391.
					a.yyv[a.yysp - 0 - 1].yyTSourceToken.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
					break;
				}
				case 393:
				{
					// Same separator-then-append steps as rules 391 and 392.
					a.yyv[a.yysp - 0 - 1].yyTSourceToken.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
					break;
				}
				// unreserved_keyword { [L=1 : token:=$1]}
				case 394:
				{
					// Rules 394 to 396 each start a one-token list from a keyword-class token, so
					// such words can serve as the first name part.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
					break;
				}
				// col_name_keyword  { [L=1 : token:=$1}
				case 395:
				{
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
					break;
				}

				// type_function_name {[L=1 : token:=$1]}
				case 396:
				{
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
					break;
				}
			}
		}

		/// <summary>
		/// Builds function-call nodes. Each TLz_FuncCall gets a name node, an argument list or
		/// null, the three flags agg_star, agg_distinct and agg_all, and the parenthesis tokens.
		/// Rules 400 to 402 also keep the token found between '(' and the arguments as
		/// _stArgPrefix.
		/// </summary>
		static void dcz([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// func_name {$$=$1}
				case 397:
				{
					// Passes the whole entry of the function name through.
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}

				// func_name '(' ')' { [o:= funccall : funcname = $1 : [token1:=$2] : [token2:=$3]: L=1]})
				case 398:
				{
					// With an empty pair of parentheses, args is null and all three flags are
					// false. The name node from $1 is cast to TLz_Attr.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_Attr;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = null;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				// func_name '(' expr_list ')' { [o:= funccall: funcname=$1: args=$3 : token1=$2 : token2=$4 ]}
				case 399:
				{
					// For four symbols, the name is at offset 3, '(' at 2, the argument list at 1
					// and ')' at 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_Attr;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				// func_name '(' expr_list ',' Ellipsis ')' { [o:= funccall: funcname=$1: args=$3 : token1=$2 : token2=$4 ]}
				case 400:
				{
					// The offsets read here give five symbols: the name at 4, '(' at 3, a prefix
					// token at 2, the argument list at 1 and ')' at 0. This form sets agg_all and
					// stores the prefix token.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_Attr;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = true;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
			}
		}

		/// <summary>
		/// Finishes the function-call rules: the form with a prefix token before the arguments, the
		/// '*' argument form and EXTRACT.
		/// </summary>
		static void dda([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 401:
				{
					// Same five-symbol layout as rule 400, but agg_distinct is the flag set to
					// true.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_Attr;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = true;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				// func_name '(' '*' ')'
				case 402:
				{
					// For func_name '(' '*' ')', args is null, agg_star is true and the '*' token
					// is kept as _stArgPrefix.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_Attr;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = null;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = true;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				// EXTRACT '(' extract_list ')' {[o:=funccall : funcnametoken = $1 : token2=$2 : token3=$4 : args=L(f=1:l=$3) ; funcname=$$1]}
				case 403:
				{
					// EXTRACT gets no name node from the grammar. Its keyword token becomes
					// funcnametoken, FuncType is set to fntExtract, and a name node is built
					// further down.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntExtract;
					// If the extract list is empty, args and the three flags keep whatever
					// yaccmakenode set. Otherwise the single node is wrapped in a one-element
					// argument list.
					if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
					{
						((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
						((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
						((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
						((object)a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					}

					// The name node is built in the parser's shared temp_node field, with the
					// keyword token as relname, and is then attached as funcname. The field is
					// overwritten the next time it is used.
					Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((object)Self.temp_node as TLz_Attr).relname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;

					((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)Self.temp_node as TLz_Attr;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
			}
		}

		/// <summary>
		/// Handles comma-separated expression lists (rules 404 and 405) and select-list entries
		/// (rules 406 to 408), which are built as TLz_ResTarget nodes.
		/// </summary>
		static void ddb([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// expr_noparen_list ',' a_expr {L = $1.L+1: token=$2 : L = $1.L + 1}
				case 404:
				{
					// Same list-extension pattern as rule 357, with the comma stored as the new
					// element's TokenBefore.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				}
				// a_expr {L=1}
				case 405:
				{
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}

				// target_el T_as ColLabel {[o:=restarget:aliascluase=$3 : indirection = null : val=$1 : withas=true]}
				case 406:
				{
					// For target_el T_as ColLabel, the alias node from $3 goes to aliascluase and
					// the expression from $1 to val, and withas records the explicit AS.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).aliascluase = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).val = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).withas = true;
					break;
				}
				case 407:
				{
					// A target without an alias: aliascluase is null and withas is false.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).aliascluase = null;
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).val = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).withas = false;
					break;
				}
				case 408:
				{
					// The lone token is first turned into a column expression in the parser's
					// temp_node1 field, which then becomes val. name and indirection are cleared,
					// while aliascluase and withas are not assigned.
					Self.temp_node1 = Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).name = null;
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
					((object)a.yyval.yyTLz_Node as TLz_ResTarget).val = Self.temp_node1;
					break;
				}
			}
		}

		/// <summary>
		/// Handles a node pass-through, unary sign expressions and binary arithmetic.
		/// </summary>
		static void ddc([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 409:
				{
					// Copies only the node slot of the child.
					a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				}
				case 410:
				{
					// Two-symbol prefix operator: $1 is the operator token and $2 the right
					// operand, with no left operand.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				case 411:
				{
					// Same shape as rule 410; the two rules are told apart by the stored operator
					// token, not by the op type.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				// a_expr '+' a_expr {[o=opexpr : l = $1 : e=$3 : token=$2]}
				case 412:
				{
					// All three arithmetic rules use Expr_Arithmetic, so '+', '-' and '*' differ
					// only by the operator token taken from the middle symbol. For a + b, the left
					// operand is a, the token is '+' and the right operand is b.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				// a_expr '-' a_expr  {[o=opexpr : l = $1 : e=$3 : token=$2]}
				case 413:
				{
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				}
				// a_expr '*' a_expr  {[o=opexpr : l = $1 : e=$3 : token=$2]}
				case 414:
				{
					// Multiplication uses the same left, token, right layout as rules 412 and 413.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				}
			}
		}

    }
}
