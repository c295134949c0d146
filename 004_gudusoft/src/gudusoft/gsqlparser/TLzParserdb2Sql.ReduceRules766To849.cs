/*
 * Builds syntax-tree values for one range of grammar reductions. Each static method takes the
 * parser instance, its value-stack record and a rule number, and for a matching case reads the
 * reduced symbols from a.yyv and stores the new value in a.yyval. The symbol k positions from the
 * right end of a rule sits at a.yyv[a.yysp-k-1], so a.yysp-0-1 is the rightmost symbol. Nodes,
 * lists and expressions come from the parser's own helpers (yaccmakeA_Expr, yaccmakenode,
 * yaccmakeList1, yacclappend), and bracket and separator tokens are stored on the nodes they
 * belong to. A rule number missing from a method's switch leaves a.yyval untouched.
 */
namespace gudusoft.gsqlparser {
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.SysUtils;



[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccdb2sql")]
internal partial class TLzParserdb2Sql : TLzCustomParser
    {
    /// <summary>
    /// Scratch holder for the parenthesis node built in cases 770, 771 and 774 before it is wrapped
    /// in an outer expression. It still holds the last such node after the case returns, but no
    /// case here reads a value left by an earlier one.
    /// </summary>
    internal TLz_Node temp_node;


    /// <summary>
    /// Handles rules 766 to 771, each of which puts an expression node in a.yyval.yyTLz_Node; any
    /// other rule number falls through the switch and changes nothing.
    /// </summary>
    private static void csw(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 766:
        {
				// One-symbol rule: the node on top of the stack becomes the only operand of a
				// function-call expression, with no operator token and no right operand.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall,null,a.yyv[a.yysp-0-1].yyTLz_Node,null);
			}
        break;
      case 767:
        {
				// Two-symbol rule: the first symbol's node is wrapped as a function-call
				// expression for the left side, and the trailing token is turned into an
				// identifier constant for the right side of a label-duration expression.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_LabelDuration,null,Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall,null,a.yyv[a.yysp-1-1].yyTLz_Node,null),Self.yaccmakeExprFromConst(a.yyv[a.yysp-0-1].yyTSourceToken, TNodeTag.T_Ident));
			}
        break;
      case 768:
        {
				// Three symbols, left to right: an expression node, an operator token and an
				// identifier token. The middle token is kept as the operator, and the last token
				// becomes an identifier operand.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other,a.yyv[a.yysp-1-1].yyTSourceToken,a.yyv[a.yysp-2-1].yyTLz_Node,Self.yaccmakeExprFromConst(a.yyv[a.yysp-0-1].yyTSourceToken, TNodeTag.T_Ident));
			}
        break;
      case 769:
        {
				// Same three-symbol shape as the rule above, but the right operand is already a
				// node, so it is used as it is.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other,a.yyv[a.yysp-1-1].yyTSourceToken,a.yyv[a.yysp-2-1].yyTLz_Node,a.yyv[a.yysp-0-1].yyTLz_Node);
			}
        break;
      case 770:
        {
				
				// Five symbols: left bracket, inner expression, right bracket, operator token,
				// identifier token (positions 4 to 0 from the right). The inner node is wrapped
				// first so that the bracket tokens can be stored on the wrapper.
				Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-3-1].yyTLz_Node,null);
				((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
				((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken;
				// The wrapped parenthesis node, not the bare inner expression, becomes the left
				// operand. The two casts above throw InvalidCastException if yaccmakeA_Expr
				// returns a node that is not a TLzCustomExpression.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other,a.yyv[a.yysp-1-1].yyTSourceToken,Self.temp_node,Self.yaccmakeExprFromConst(a.yyv[a.yysp-0-1].yyTSourceToken, TNodeTag.T_Ident));
			
				}
        break;
      case 771:
        {
				
				Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-3-1].yyTLz_Node,null);
				((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
				((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken;
				// Same as case 770, except the rightmost symbol is already a node and becomes the
				// right operand directly.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other,a.yyv[a.yysp-1-1].yyTSourceToken,Self.temp_node,a.yyv[a.yysp-0-1].yyTLz_Node);
			
				}
        break;
      }
      }


    /// <summary>
    /// Handles rules 772 to 778: three label-duration forms, an attribute expression built from a
    /// single token, and three pass-through rules.
    /// </summary>
    private static void csx(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 772:
        {
				// The node under the trailing token is first wrapped as a constant expression; the
				// trailing token then becomes an identifier operand on the right.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_LabelDuration,null,Self.yaccmakeA_Expr(TLzOpType.Expr_Const,null,a.yyv[a.yysp-1-1].yyTLz_Node,null),Self.yaccmakeExprFromConst(a.yyv[a.yysp-0-1].yyTSourceToken, TNodeTag.T_Ident));
			}
        break;
      case 773:
        {
				// Same shape as case 772, but the left symbol is read through yyTLz_Attr and
				// wrapped as an attribute expression, so that stack entry must carry an attribute
				// value.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_LabelDuration,null,Self.yaccmakeA_Expr(TLzOpType.Expr_Attr,null,a.yyv[a.yysp-1-1].yyTLz_Attr,null),Self.yaccmakeExprFromConst(a.yyv[a.yysp-0-1].yyTSourceToken, TNodeTag.T_Ident));
			}
        break;
      case 774:
        {
				
				// Four symbols: left bracket, expression, right bracket and trailing token, at
				// positions 3, 2, 1 and 0 from the right.
				Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-2-1].yyTLz_Node,null);
				((TLzCustomExpression)Self.temp_node)._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken;
				((TLzCustomExpression)Self.temp_node)._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_LabelDuration,null,Self.temp_node,Self.yaccmakeExprFromConst(a.yyv[a.yysp-0-1].yyTSourceToken, TNodeTag.T_Ident));
			
				}
        break;
      case 775:
        {
				// A single token becomes an attribute expression through
				// yaccmakeAttrExprFromColId.
				a.yyval.yyTLz_Node = Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp-0-1].yyTSourceToken);
			}
        break;
      // Pass-through rules copy the whole stack entry of the rightmost symbol, so whichever typed
      // field it carried is kept unchanged.
      case 776:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 777:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 778:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      }
      }


    /// <summary>
    /// Handles rules 779 to 787: seven pass-through rules, then the two rules that start and extend
    /// a list of nodes.
    /// </summary>
    private static void csy(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 779:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 780:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 781:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 782:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 783:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 784:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 785:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 786:
        {
				// Base of a left-recursive list: a new list that holds only the first element.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
			}
        break;
      case 787:
        {
				// Recursive step: the list is three symbols back, then a separator token, then the
				// new element. For the input x, y, z this step runs twice after the base case,
				// each time appending to the list built so far.
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
				// The separator is recorded on the appended element as TokenBefore. The first
				// element, added by the base case, is not given one here.
				a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      }
      }


    /// <summary>
    /// Handles rules 788 to 794: a list pair in the reverse order of csy, an expression built from
    /// a name token, an empty alternative, and pass-through rules.
    /// </summary>
    private static void csz(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 788:
        {
				// Same append step as case 787: the list, then a separator token, then the new
				// node, with the separator kept as the node's TokenBefore.
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
				a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 789:
        {
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
			}
        break;
      case 790:
        {
        
				// Three symbols: a name token, an operator token and a node. The name token is
				// turned into an attribute expression and becomes the left operand.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other,a.yyv[a.yysp-1-1].yyTSourceToken,Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp-2-1].yyTSourceToken),a.yyv[a.yysp-0-1].yyTLz_Node);
		}
        break;
      case 791:
        {
				// Empty alternative: a null node marks the optional part as absent, so any action
				// that reads this value has to allow for null.
				a.yyval.yyTLz_Node = null;
			}
        break;
      case 792:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 793:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 794:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      }
      }


    /// <summary>
    /// Handles rules 795 to 804: pass-through rules, a binary expression over two existing nodes,
    /// and a bracketed list.
    /// </summary>
    private static void cta(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 795:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 796:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 797:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 798:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 799:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 800:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 801:
        {
				// Expression, operator token, expression: both operands are existing nodes, and
				// the middle token is kept as the operator.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other,a.yyv[a.yysp-1-1].yyTSourceToken,a.yyv[a.yysp-2-1].yyTLz_Node,a.yyv[a.yysp-0-1].yyTLz_Node);
			}
        break;
      case 802:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 803:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 804:
        {
				// Unlike the parenthesis cases above, the inner operand here is a list read from
				// yyTLz_list. The bracket tokens are set on the result itself instead of through
				// temp_node.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-1-1].yyTLz_list,null);
				((TLzCustomExpression)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
			    ((TLzCustomExpression)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
			}
        break;
      }
      }


    /// <summary>
    /// Handles rules 805 to 809: a separator-delimited node list, the case expression, and a list
    /// built without separators.
    /// </summary>
    private static void ctb(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 805:
        {
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
			}
        break;
      case 806:
        {
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
				a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 807:
        {
				// Five symbols: opening token, optional operand, list of when-then nodes, optional
				// else value, closing token (positions 4 to 0 from the right).
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseExpression.TNodeType.lzcaseexpr,true);
				
				// The operand is optional. When the reduced value is null, ConditionExpr is not
				// assigned here.
				if(a.yyv[a.yysp-3-1].yyTLz_Node != null){
				((TLzCaseExpression)(a.yyval.yyTLz_Node)).ConditionExpr = (TLzCustomExpression)(a.yyv[a.yysp-3-1].yyTLz_Node);
				}
				((TLzCaseExpression)(a.yyval.yyTLz_Node)).WhenThenList = a.yyv[a.yysp-2-1].yyTLz_list;
				((TLzCaseExpression)(a.yyval.yyTLz_Node)).ElseExpr = a.yyv[a.yysp-1-1].yyTLz_DummyNode;
				
				// Only the first and last tokens go into RawTokens, in source order. The inner
				// parts are held by the properties set above.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
			}
        break;
      case 808:
        {
			// Two-symbol append with no separator token between elements, so no TokenBefore is set
			// on the new node.
			a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
			}
        break;
      case 809:
        {
			a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
			}
        break;
      }
      }


    /// <summary>
    /// Handles rules 810 to 814: a when-then node, an optional trailing part held in a dummy node,
    /// and an optional expression.
    /// </summary>
    private static void ctc(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 810:
        {
				// Four symbols: token, condition, token, result. The two tokens at positions 3 and
				// 1 are added to RawTokens in source order.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseWhen.TNodeType.lzcasewhen,true);
				((TLzCaseWhen)(a.yyval.yyTLz_Node)).WhenExpr = (TLzCustomExpression)(a.yyv[a.yysp-2-1].yyTLz_Node);
				((TLzCaseWhen)(a.yyval.yyTLz_Node)).ThenExpr = (TLzCustomExpression)(a.yyv[a.yysp-0-1].yyTLz_Node);
				
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
			}
        break;
      case 811:
        {
				// Two symbols, a token and then a node. Both are packed into a TLz_DummyNode,
				// which is the kind of value case 807 reads from yyTLz_DummyNode for ElseExpr.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.TNodeType.lzdummy,true);
				a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-0-1].yyTLz_Node;
				a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 812:
        {
				// Empty alternative for the part above. A null here leaves ElseExpr null when case
				// 807 stores it.
				a.yyval.yyTLz_DummyNode = null;
			}
        break;
      case 813:
        {
				// Unlike the pass-through rules, only the node field is copied, not the whole
				// stack entry.
				a.yyval.yyTLz_Node = a.yyv[a.yysp-0-1].yyTLz_Node;
			}
        break;
      case 814:
        {
				// Empty alternative returning a null node. This is the kind of null that case 807
				// tests for before it sets ConditionExpr.
				a.yyval.yyTLz_Node = null;
			}
        break;
      }
      }


    /// <summary>
    /// Handles rules 815 to 822: mostly pass-through rules, plus an attribute built from a single
    /// token.
    /// </summary>
    private static void ctd(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 815:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 816:
        {
				// One token becomes a TLz_Attr that holds only relname. paramNo, attrs and
				// indirection are cleared explicitly, and unlike case 841 no raw token is
				// recorded.
				a.yyval.yyTLz_Attr = (TLz_Attr)Self.yaccmakenode(TLz_Attr.TNodeType.lzattr,true);
                a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp-0-1].yyTSourceToken;
			    a.yyval.yyTLz_Attr.paramNo = null;
			    a.yyval.yyTLz_Attr.attrs = null;
				a.yyval.yyTLz_Attr.indirection = null;
			}
        break;
      case 817:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 818:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 819:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 820:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 821:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 822:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      }
      }


    /// <summary>
    /// Handles rules 823 to 826. The last three build the same qualified attribute shape.
    /// </summary>
    private static void ctf(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 823:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 824:
        {
				// Three symbols: a name token, a separator token and a list. The name goes to
				// relname, the list to attrs and the separator to _tokensep. Cases 825 to 829
				// repeat this body, so a change to this shape has to be made in each of them to
				// keep them alike.
				a.yyval.yyTLz_Attr = (TLz_Attr)Self.yaccmakenode(TLz_Attr.TNodeType.lzattr,true);
                a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp-2-1].yyTSourceToken;
			    a.yyval.yyTLz_Attr.paramNo = null;
			    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp-0-1].yyTLz_list;
				a.yyval.yyTLz_Attr.indirection = null;
				a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 825:
        {
				a.yyval.yyTLz_Attr = (TLz_Attr)Self.yaccmakenode(TLz_Attr.TNodeType.lzattr,true);
                a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp-2-1].yyTSourceToken;
			    a.yyval.yyTLz_Attr.paramNo = null;
			    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp-0-1].yyTLz_list;
				a.yyval.yyTLz_Attr.indirection = null;
				a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 826:
        {
				a.yyval.yyTLz_Attr = (TLz_Attr)Self.yaccmakenode(TLz_Attr.TNodeType.lzattr,true);
                a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp-2-1].yyTSourceToken;
			    a.yyval.yyTLz_Attr.paramNo = null;
			    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp-0-1].yyTLz_list;
				a.yyval.yyTLz_Attr.indirection = null;
				a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      }
      }


    /// <summary>
    /// Handles rules 827 to 829, each with the same three-symbol attribute body as cases 824 to
    /// 826.
    /// </summary>
    private static void ctg(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 827:
        {
				a.yyval.yyTLz_Attr = (TLz_Attr)Self.yaccmakenode(TLz_Attr.TNodeType.lzattr,true);
                a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp-2-1].yyTSourceToken;
			    a.yyval.yyTLz_Attr.paramNo = null;
			    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp-0-1].yyTLz_list;
				a.yyval.yyTLz_Attr.indirection = null;
				a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 828:
        {
				a.yyval.yyTLz_Attr = (TLz_Attr)Self.yaccmakenode(TLz_Attr.TNodeType.lzattr,true);
                a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp-2-1].yyTSourceToken;
			    a.yyval.yyTLz_Attr.paramNo = null;
			    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp-0-1].yyTLz_list;
				a.yyval.yyTLz_Attr.indirection = null;
				a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 829:
        {
				a.yyval.yyTLz_Attr = (TLz_Attr)Self.yaccmakenode(TLz_Attr.TNodeType.lzattr,true);
                a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp-2-1].yyTSourceToken;
			    a.yyval.yyTLz_Attr.paramNo = null;
			    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp-0-1].yyTLz_list;
				a.yyval.yyTLz_Attr.indirection = null;
				a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      }
      }


    /// <summary>
    /// Handles rules 830 to 835: lists of tokens rather than nodes, with one-token base rules and
    /// two append rules that use a separator.
    /// </summary>
    private static void cth(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 830:
        {
				// A one-token list. Cases 833 to 837 build the same shape from their single token.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken, true);
			}
        break;
      case 831:
        {
				// Here TokenBefore is set on the new token before it is appended, which is the
				// reverse of the order used in the node-list cases.
				a.yyv[a.yysp-0-1].yyTSourceToken.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTSourceToken, true);
			}
        break;
      case 832:
        {
				a.yyv[a.yysp-0-1].yyTSourceToken.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTSourceToken, true);
			}
        break;
      case 833:
        {
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken, true);
			}
        break;
      case 834:
        {
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken, true);
			}
        break;
      case 835:
        {
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken, true);
			}
        break;
      }
      }


    /// <summary>
    /// Handles rules 836 to 842: two more one-token lists, pass-through rules, and a single-token
    /// attribute.
    /// </summary>
    private static void cti(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 836:
        {
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken, true);
			}
        break;
      case 837:
        {
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken, true);
			}
        break;
      case 838:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 839:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 840:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 841:
        {
				// Same as case 816, except the token is also added to the attribute's RawTokens.
				a.yyval.yyTLz_Attr = (TLz_Attr)Self.yaccmakenode(TLz_Attr.TNodeType.lzattr,true);
                a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp-0-1].yyTSourceToken;
			    a.yyval.yyTLz_Attr.paramNo = null;
			    a.yyval.yyTLz_Attr.attrs = null;
				a.yyval.yyTLz_Attr.indirection = null;
				a.yyval.yyTLz_Attr.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
			}
        break;
      case 842:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      }
      }


    /// <summary>
    /// Handles rules 843 to 846, which build function-call nodes that differ in their argument list
    /// and aggregate flags.
    /// </summary>
    private static void ctj(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 843:
        {a.yyval = a.yyv[a.yysp-0-1];}
        break;
      case 844:
        {
				// Four symbols: name attribute, left bracket, right bracket, analytic part. With
				// no arguments, args is null and all three aggregate flags are false. A null top
				// node casts to null without error, but a node of another type would throw.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.TNodeType.lzfuncall,true);
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = a.yyv[a.yysp-3-1].yyTLz_Attr;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = null;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._analyticFunction = (TLz_AnalyticFunction)a.yyv[a.yysp-0-1].yyTLz_Node;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 845:
        {
				// Five symbols: name, left bracket, argument list, right bracket, analytic part,
				// at positions 4, 3, 2, 1 and 0 from the right.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.TNodeType.lzfuncall,true);
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = a.yyv[a.yysp-4-1].yyTLz_Attr;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = a.yyv[a.yysp-2-1].yyTLz_list;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._analyticFunction = (TLz_AnalyticFunction)a.yyv[a.yysp-0-1].yyTLz_Node;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 846:
        {
				// Six symbols, with a prefix token between the left bracket and the argument list.
				// This case sets agg_all and keeps the prefix token in _stArgPrefix.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.TNodeType.lzfuncall,true);
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = a.yyv[a.yysp-5-1].yyTLz_Attr;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = a.yyv[a.yysp-2-1].yyTLz_list;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = true;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._analyticFunction = (TLz_AnalyticFunction)a.yyv[a.yysp-0-1].yyTLz_Node;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stArgPrefix = a.yyv[a.yysp-3-1].yyTSourceToken;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      }
      }


    /// <summary>
    /// Handles rules 847 to 849: two more function-call forms and the analytic node that the
    /// function-call cases take as their last symbol.
    /// </summary>
    private static void ctk(
			    [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
			    [System.Runtime.InteropServices.In] ref ei a,
			    int yyruleno)
      {
      switch (yyruleno)
      {
      case 847:
        {
				// Same six-symbol layout as case 846, but agg_distinct is the flag set to true.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.TNodeType.lzfuncall,true);
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = a.yyv[a.yysp-5-1].yyTLz_Attr;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = a.yyv[a.yysp-2-1].yyTLz_list;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = true;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._analyticFunction = (TLz_AnalyticFunction)a.yyv[a.yysp-0-1].yyTLz_Node;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stArgPrefix = a.yyv[a.yysp-3-1].yyTSourceToken;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 848:
        {
				// Five symbols: name, left bracket, prefix token, right bracket, analytic part.
				// args stays null, agg_star is true, and the prefix token is kept as _stArgPrefix.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.TNodeType.lzfuncall,true);
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = a.yyv[a.yysp-4-1].yyTLz_Attr;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = null;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = true;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._analyticFunction = (TLz_AnalyticFunction)a.yyv[a.yysp-0-1].yyTLz_Node;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stArgPrefix = a.yyv[a.yysp-2-1].yyTSourceToken;
				((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
			}
        break;
      case 849:
        {
				// Four symbols: a leading token, left bracket, inner node, right bracket. This is
				// the node type the function-call cases cast their last symbol to, and the inner
				// node must be a TLz_DummyNode or null for its cast to succeed.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.TNodeType.lzanalyticfunc,true);
				((TLz_AnalyticFunction)(a.yyval.yyTLz_Node))._stOver = a.yyv[a.yysp-3-1].yyTSourceToken;
				((TLz_AnalyticFunction)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
				((TLz_AnalyticFunction)(a.yyval.yyTLz_Node))._ndWindAggr = (TLz_DummyNode)a.yyv[a.yysp-1-1].yyTLz_Node;
				((TLz_AnalyticFunction)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
			}
        break;
      }
      }
    }
}
